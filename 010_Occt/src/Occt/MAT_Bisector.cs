/*
 * Managed wrapper for the native MAT_Bisector, a Standard_Transient subtype, exposing its runtime
 * type descriptor and a DownCast that tries registered managed subclasses through reflection
 * before falling back to a plain MAT_Bisector.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Xml.Serialization;
    using NativeHandles;
    public class MAT_Bisector : Standard_Transient
    {
        #region Constructors
        public unsafe MAT_Bisector(global::MAT_Bisector* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public MAT_Bisector(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        #endregion
        #region Static Props
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                var returnValue = Module1._ToNET(Module1.byob());
                return returnValue;
            }
        }
        #endregion
        #region Casting
        #region DownCast
        public static unsafe MAT_Bisector DownCast(global::MAT_Bisector* val)
        {
            if (val == null)
            {
                return null;
            }
            object subclassObj;
            object[] args;
            // Subclasses listed in Standard_Transient.classTree.subclassMap for this type are
            // tried in list order. Each must have a public static DownCast that takes an IntPtr,
            // and the first non-null result wins, so the order of that list decides which wrapper
            // comes back.
            var type = typeof(MAT_Bisector);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                // Loop all subclasses.
                foreach (Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    args = new object[1];
                    args[0] = new IntPtr(val);
                    subclassObj = subtype.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (subclassObj != null)
                    {
                        return (MAT_Bisector)subclassObj;
                    }
                }
            }
            return new MAT_Bisector(val);
        }
        #endregion
        #region DownCast
        public static unsafe new MAT_Bisector DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this returns null too.
            return DownCast((global::MAT_Bisector*)val.ToPointer());
        }
        #endregion
        #endregion
    }
}
