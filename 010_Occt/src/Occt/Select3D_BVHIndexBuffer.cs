/*
 * Wraps a native Select3D_BVHIndexBuffer pointer as a Graphic3d_Buffer and adds only the type
 * descriptor lookup and DownCast, which chooses the managed wrapper type for a native pointer.
 */
namespace Occt
{
    using std;
    using System;
    using System.Reflection;

    public class Select3D_BVHIndexBuffer : Graphic3d_Buffer
    {
        public unsafe Select3D_BVHIndexBuffer(global::Select3D_BVHIndexBuffer* instance) : base((global::Graphic3d_Buffer*) instance)
        {
        }

        public Select3D_BVHIndexBuffer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Queried from Module1.bjlh on every read and converted by Module1._ToNET; nothing
                // is cached.
                return Module1._ToNET(Module1.bjlh());
            }
        }

        /// <summary>
        /// A null pointer yields null. Otherwise the subclasses registered in classTree.subclassMap
        /// are tried in map order through their static DownCast(IntPtr), and the first non-null
        /// wrapper is returned. With none registered or none answering, the pointer is wrapped as
        /// this exact class.
        /// </summary>
        public static unsafe Select3D_BVHIndexBuffer DownCast(global::Select3D_BVHIndexBuffer* val)
        {
            object obj2;
            if (val == null)
            {
                return null;
            }
            Type key = typeof(Select3D_BVHIndexBuffer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
            {
                foreach (Type type in Standard_Transient.classTree.subclassMap[key])
                {
                    object[] args = new object[] { new IntPtr((void*) val) };
                    obj2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (obj2 != null)
                    {
                        return (Select3D_BVHIndexBuffer) obj2;
                    }
                }
            }
            return new Select3D_BVHIndexBuffer(val);
        }

        public static unsafe Select3D_BVHIndexBuffer DownCast(IntPtr val)
        {
            return DownCast((global::Select3D_BVHIndexBuffer*) val.ToPointer());
        }
    }
}
