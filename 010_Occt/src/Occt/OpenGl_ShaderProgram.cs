/*
 * Wraps native OpenGl_ShaderProgram pointers as managed named-resource objects. When converting a
 * pointer, it chooses the most specific registered wrapper type. DownCast consults
 * Standard_Transient.classTree.subclassMap for subtypes of this class and calls each one's public
 * static DownCast through reflection. It returns the first non-null object, otherwise a plain
 * OpenGl_ShaderProgram. type_descriptor returns the managed Standard_Type for the class.
 */
using System;
using System.Xml.Serialization;

namespace Occt
{
    public class OpenGl_ShaderProgram : OpenGl_NamedResource
    {
        /// <summary>
        /// The native pointer is reinterpreted as its named-resource base so the base wrapper can
        /// hold it.
        /// </summary>
        public unsafe OpenGl_ShaderProgram(global::OpenGl_ShaderProgram* instance) : base((global::OpenGl_NamedResource*)instance)
        { }

        public OpenGl_ShaderProgram(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        
        #region Static Methods
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bzgp());
            }
        }        
        #endregion
        public static unsafe OpenGl_ShaderProgram DownCast(global::OpenGl_ShaderProgram* val)
        {
            if (val == null)
            {
                return null;
            }
            System.Type type = typeof(OpenGl_ShaderProgram);
            // With no map, or no subtypes listed for this class, the loop is skipped and the plain
            // wrapper is returned.
            if (null != Standard_Transient.classTree.subclassMap && Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // Each subtype is given the address as an IntPtr, so its IntPtr overload runs
                    // and may descend further into its own subclasses.
                    object obj = subtype.InvokeMember("DownCast",
                         System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                         null, null, new object[] { new System.IntPtr(val) });
                    if (null != obj)
                    {
                        return (OpenGl_ShaderProgram)obj;
                    }
                }
            }
            return new OpenGl_ShaderProgram(val);
        }

        /// <summary>
        /// IntPtr.Zero turns into a null pointer, so this returns null for zero.
        /// </summary>
        public static unsafe OpenGl_ShaderProgram DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_ShaderProgram*)val.ToPointer());
        }
    }
}
