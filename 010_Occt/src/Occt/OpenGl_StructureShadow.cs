/*
 * Wraps native OpenGl_StructureShadow pointers as managed objects derived from the
 * OpenGl_Structure wrapper. When it is registered under OpenGl_Structure in the subclass map,
 * OpenGl_Structure.DownCast reaches this class's DownCast. DownCast repeats the same lookup one
 * level down: registered subtypes found in Standard_Transient.classTree.subclassMap are tried by
 * reflection, the first non-null object wins, and otherwise a plain OpenGl_StructureShadow is
 * returned.
 */
using System;

namespace Occt
{
    public class OpenGl_StructureShadow : OpenGl_Structure
    {
        /// <summary>
        /// The pointer is reinterpreted as its OpenGl_Structure base, which passes it on up the
        /// wrapper chain.
        /// </summary>
        public unsafe OpenGl_StructureShadow(global::OpenGl_StructureShadow* instance) : base((global::OpenGl_Structure*)instance)
        { }

        public OpenGl_StructureShadow(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        
        #region Static Methods
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bzgv());
            }
        }        
        #endregion
        public static unsafe OpenGl_StructureShadow DownCast(global::OpenGl_StructureShadow* val)
        {
            if (val == null)
            {
                return null;
            }
            System.Type type = typeof(OpenGl_StructureShadow);
            // Without a map, or without subtypes listed for this class, the search is skipped.
            if (null != Standard_Transient.classTree.subclassMap && Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // Each subtype receives the address as an IntPtr, so its IntPtr overload runs.
                    object obj = subtype.InvokeMember("DownCast",
                         System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                         null, null, new object[] { new System.IntPtr(val) });
                    if (null != obj)
                    {
                        return (OpenGl_StructureShadow)obj;
                    }
                }
            }
            return new OpenGl_StructureShadow(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so the result is null.
        /// </summary>
        public static unsafe OpenGl_StructureShadow DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_StructureShadow*)val.ToPointer());
        }
    }
}
