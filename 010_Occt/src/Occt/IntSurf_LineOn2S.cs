/*
 * Wraps the native IntSurf_LineOn2S as a Standard_Transient subclass, giving access to its runtime
 * type descriptor and a DownCast that returns the most specific registered .NET wrapper. DownCast
 * passes the pointer by reflection to the DownCast of each subclass registered for this type in
 * classTree.subclassMap, returns the first non-null result, and otherwise wraps the pointer as a
 * plain IntSurf_LineOn2S.
 */
using System;
using System.Reflection;

namespace Occt
{
    public unsafe class IntSurf_LineOn2S : Standard_Transient
    {
        public IntSurf_LineOn2S(global::IntSurf_LineOn2S* instance) : base((global::Standard_Transient*)instance)
        {
        }
        #region Public Constructors

        public IntSurf_LineOn2S(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        #endregion

        #region Public Methods
        public new static Standard_Type type_descriptor
        {
            get {
                Standard_Type t = Module1._ToNET(Module1.IntSurf_LineOn2S_type_descriptor__());
                return t;
            }
        }

        public new static IntSurf_LineOn2S DownCast(global::IntSurf_LineOn2S* val)
        {
            // A null pointer gives null, not a wrapper.
            if (val == null)
                return null;

            var type = typeof(IntSurf_LineOn2S);
            if (classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subType in classTree.subclassMap[type])
                {
                    // Subclasses are tried in the map's enumeration order, so when several accept
                    // the pointer, the first one wins.
                    var reVal = subType.InvokeMember("DownCast", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (reVal != null)
                    {
                        return (IntSurf_LineOn2S)reVal;
                    }
                }
            }

            var instance = new IntSurf_LineOn2S(val);
            return instance;
        }
        public new static IntSurf_LineOn2S DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and therefore returns null.
            return DownCast((global::IntSurf_LineOn2S*)val.ToPointer());
        }
        #endregion

    }
}
