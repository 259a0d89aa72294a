/*
 * Wraps native OpenGl_TextureBuffer pointers as managed objects derived from the OpenGl_Buffer
 * wrapper. When converting a pointer, it picks the most specific registered wrapper type. DownCast
 * looks up subtypes of this class in Standard_Transient.classTree.subclassMap and calls each one's
 * public static DownCast by reflection, returning the first non-null object. Otherwise it builds a
 * plain OpenGl_TextureBuffer. type_descriptor returns the managed Standard_Type for the class.
 */
using System;

namespace Occt
{
    public class OpenGl_TextureBuffer : OpenGl_Buffer
    {
        /// <summary>
        /// The pointer is reinterpreted as its OpenGl_Buffer base so the base wrapper can hold it.
        /// </summary>
        public unsafe OpenGl_TextureBuffer(global::OpenGl_TextureBuffer* instance) : base((global::OpenGl_Buffer*)instance)
        { }

        public OpenGl_TextureBuffer(NativeHandles.NativeInit.InitMode init) : base(init)
        { }
        
        #region Static Methods
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.bzgy());
            }
        }        
        #endregion
        public static unsafe OpenGl_TextureBuffer DownCast(global::OpenGl_TextureBuffer* val)
        {
            if (val == null)
            {
                return null;
            }
            System.Type type = typeof(OpenGl_TextureBuffer);
            // A missing map or missing entry for this class skips the search and leads straight to
            // the plain wrapper.
            if (null != Standard_Transient.classTree.subclassMap && Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (System.Type subtype in Standard_Transient.classTree.subclassMap[type])
                {
                    // Passing the address as an IntPtr selects each subtype's IntPtr overload,
                    // which may recurse into that subtype's own subclasses.
                    object obj = subtype.InvokeMember("DownCast",
                         System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                         null, null, new object[] { new System.IntPtr(val) });
                    // The first subtype producing an object decides the returned wrapper type.
                    if (null != obj)
                    {
                        return (OpenGl_TextureBuffer)obj;
                    }
                }
            }
            return new OpenGl_TextureBuffer(val);
        }

        /// <summary>
        /// A zero address becomes a null pointer, so this returns null.
        /// </summary>
        public static unsafe OpenGl_TextureBuffer DownCast(System.IntPtr val)
        {
            return DownCast((global::OpenGl_TextureBuffer*)val.ToPointer());
        }
    }
}
