/*
 * Wraps the native TDataStd_ExtStringArray attribute as a TDF_Attribute subclass. Both
 * constructors only forward to the base; the pointer constructor casts to the TDF_Attribute native
 * type. The static members fetch this type's descriptor from cbvm and its GUID from cbvl. DownCast
 * turns a native pointer into the most specific registered wrapper it can find.
 */
using MarshalDirectives = System.Runtime.InteropServices.MarshalAsAttribute;
using System.Runtime.InteropServices;

namespace Occt
{
    using static MethGroupModule;
    using static global::Module1;

    public unsafe class TDataStd_ExtStringArray : TDF_Attribute
    {
        public unsafe TDataStd_ExtStringArray(global::TDataStd_ExtStringArray* instance) : base((global::TDF_Attribute*)instance)
        {
        }

        public TDataStd_ExtStringArray(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return _ToNET(cbvm());
            }
        }

        /// <summary>
        /// A null pointer returns null before any lookup. Otherwise each subclass registered in
        /// classTree.subclassMap is asked, through reflection, for its own DownCast, and the first
        /// non-null answer is returned. A plain wrapper of this class is made when none answers.
        /// </summary>
        public static new TDataStd_ExtStringArray DownCast(global::TDataStd_ExtStringArray* val)
        {
            if (val == null)
            {
                return null;
            }

            object ret;
            object[] args;
            var key = typeof(TDataStd_ExtStringArray);
            if (classTree.subclassMap.ContainsKey(key))
            {
                foreach (var subClass in classTree.subclassMap[key])
                {
                    args = new object[1];
                    var valPtr = new System.IntPtr(val); // Intercept unconvinience of different pointer types
                    args[0] = valPtr;
                    ret = subClass.InvokeMember("DownCast",
                        System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod
                        , null, null, args);

                    if (ret != null)
                    {
                        return (TDataStd_ExtStringArray)ret;
                    }
                }
            }
            return new TDataStd_ExtStringArray(val);
        }

        public new static TDataStd_ExtStringArray DownCast(System.IntPtr val)
        {
            // The address is cast without adjustment, so a zero IntPtr ends as a null result.
            return DownCast((global::TDataStd_ExtStringArray*)val.ToPointer());
        }

        public static Standard_GUID TypeId
        {
            get
            {
                // Each read builds a fresh Standard_GUID around what cbvl returns.
                return new Standard_GUID(cbvl());
            }
        }
    }
}
