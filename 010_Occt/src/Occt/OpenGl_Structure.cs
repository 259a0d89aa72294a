/*
 * Wraps native OpenGl_Structure pointers as managed Graphic3d_CStructure objects and, when
 * converting a pointer, selects the most specific registered wrapper type. DownCast reads
 * Standard_Transient.classTree.subclassMap for subtypes of this class and invokes each subtype's
 * public static DownCast by reflection. The first non-null object is returned, and otherwise a
 * plain OpenGl_Structure is built. type_descriptor supplies the managed Standard_Type.
 */
using System;

namespace Occt
{
    public class OpenGl_Structure : Graphic3d_CStructure
    {
        public unsafe OpenGl_Structure(global::OpenGl_Structure* instance) : base((global::Graphic3d_CStructure*)instance)
        { }

        public OpenGl_Structure(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        
        #region Static Methods
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bzgs());
            }
        }        
        #endregion
        public static unsafe OpenGl_Structure DownCast(global::OpenGl_Structure* val)
        {
            if (val == null)
            {
                return null;
            }
            System.Type type = typeof(OpenGl_Structure);
            // A missing map or a missing entry for this class skips the search and yields a plain
            // wrapper.
            if (null != Standard_Transient.classTree.subclassMap && Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // The IntPtr argument selects each subtype's IntPtr overload, and that
                    // overload can recurse through the subtype's own registered subclasses.
                    object obj = subtype.InvokeMember("DownCast",
                         System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                         null, null, new object[] { new System.IntPtr(val) });
                    // The first subtype returning an object decides the wrapper type.
                    if (null != obj)
                    {
                        return (OpenGl_Structure)obj;
                    }
                }
            }
            return new OpenGl_Structure(val);
        }

        /// <summary>
        /// Zero converts to a null pointer, giving a null result.
        /// </summary>
        public static unsafe OpenGl_Structure DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_Structure*)val.ToPointer());
        }
    }
}
