/*
 * Wraps native OpenGl_ShaderObject pointers as managed resource objects. When converting a
 * pointer, it prefers the most specific registered wrapper type. DownCast checks
 * Standard_Transient.classTree.subclassMap for subtypes of this class and invokes each one's
 * public static DownCast by reflection, returning the first non-null result. Without such a result
 * it falls back to a plain OpenGl_ShaderObject. type_descriptor gives the managed Standard_Type.
 */
using System;

namespace Occt
{
    public class OpenGl_ShaderObject : OpenGl_Resource
    {
        public unsafe OpenGl_ShaderObject(global::OpenGl_ShaderObject* instance) : base((global::OpenGl_Resource*)instance)
        { }

        public OpenGl_ShaderObject(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        
        #region Static Methods
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bzgo());
            }
        }        
        #endregion
        public static unsafe OpenGl_ShaderObject DownCast(global::OpenGl_ShaderObject* val)
        {
            if (val == null)
            {
                return null;
            }
            System.Type type = typeof(OpenGl_ShaderObject);
            // If the map is missing or has no entry for this class, the search is skipped and a
            // plain wrapper is built.
            if (null != Standard_Transient.classTree.subclassMap && Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // Passing an IntPtr selects each subtype's IntPtr overload, which may recurse
                    // into that subtype's own registered subclasses.
                    object obj = subtype.InvokeMember("DownCast",
                         System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                         null, null, new object[] { new System.IntPtr(val) });
                    if (null != obj)
                    {
                        return (OpenGl_ShaderObject)obj;
                    }
                }
            }
            // Reached when no registered subtype produced an object.
            return new OpenGl_ShaderObject(val);
        }

        /// <summary>
        /// A zero address becomes a null pointer, so the result is null.
        /// </summary>
        public static unsafe OpenGl_ShaderObject DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_ShaderObject*)val.ToPointer());
        }
    }
}
