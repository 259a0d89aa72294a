/*
 * Wraps native OpenGl_Sampler pointers as managed resource objects and picks the most specific
 * registered wrapper type when converting a pointer. DownCast looks up registered subtypes in
 * Standard_Transient.classTree.subclassMap and calls each subtype's public static DownCast through
 * reflection. If none applies, it builds a plain OpenGl_Sampler wrapper. type_descriptor returns
 * the managed Standard_Type for this class.
 */
using System;

namespace Occt
{
    public class OpenGl_Sampler : OpenGl_Resource
    {
        public unsafe OpenGl_Sampler(global::OpenGl_Sampler* instance) : base((global::OpenGl_Resource*)instance)
        { }

        public OpenGl_Sampler(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        
        #region Static Methods

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bzgn());
            }
        }        
        #endregion
        public static unsafe OpenGl_Sampler DownCast(global::OpenGl_Sampler* val)
        {
            if (val == null)
            {
                return null;
            }
            System.Type type = typeof(OpenGl_Sampler);
            // With no map, or no entry for this type, the loop is skipped and a plain wrapper
            // results.
            if (null != Standard_Transient.classTree.subclassMap && Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // The pointer is passed as an IntPtr, so each subtype's IntPtr overload runs,
                    // and it can in turn descend into its own registered subtypes.
                    object obj = subtype.InvokeMember("DownCast",
                         System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                         null, null, new object[] { new System.IntPtr(val) });
                    // The first subtype that yields a non-null object decides the returned wrapper
                    // type.
                    if (null != obj)
                    {
                        return (OpenGl_Sampler)obj;
                    }
                }
            }
            return new OpenGl_Sampler(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer here, so this overload also returns null for zero.
        /// </summary>
        public static unsafe OpenGl_Sampler DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_Sampler*)val.ToPointer());
        }
    }
}
