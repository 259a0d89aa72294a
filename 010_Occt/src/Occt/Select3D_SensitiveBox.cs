/*
 * Wraps a native Select3D_SensitiveBox pointer as a Select3D_SensitiveEntity, adding only the type
 * descriptor and DownCast.
 */
namespace Occt
{
    using std;
    using System;
    using System.Reflection;

    public class Select3D_SensitiveBox : Select3D_SensitiveEntity
    {
        public unsafe Select3D_SensitiveBox(global::Select3D_SensitiveBox* instance) : base((global::Select3D_SensitiveEntity*) instance)
        {
        }

        public Select3D_SensitiveBox(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                // Fetched through Module1.bzuf and converted with Module1._ToNET on every access.
                return Module1._ToNET(Module1.bzuf());
            }
        }

        /// <summary>
        /// Returns null for a null pointer. Each subclass registered in classTree.subclassMap is
        /// tried in map order via reflection on its public static DownCast, and the first non-null
        /// answer is cast and returned. If none answers, the pointer is wrapped as this class.
        /// </summary>
        public static unsafe Select3D_SensitiveBox DownCast(global::Select3D_SensitiveBox* val)
        {
            object obj2;
            if (val == null)
            {
                return null;
            }
            Type key = typeof(Select3D_SensitiveBox);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(key))
            {
                foreach (Type type in Standard_Transient.classTree.subclassMap[key])
                {
                    object[] args = new object[] { new IntPtr((void*) val) };
                    obj2 = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (obj2 != null)
                    {
                        return (Select3D_SensitiveBox) obj2;
                    }
                }
            }
            return new Select3D_SensitiveBox(val);
        }

        public static unsafe Select3D_SensitiveBox DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and so yields null.
            return DownCast((global::Select3D_SensitiveBox*) val.ToPointer());
        }
    }
}
