/*
 * Wraps the native bound buffer that Graphic3d_ArrayOfPrimitives.Bounds returns, as a subclass of
 * NCollection_Buffer. It adds only a type descriptor and DownCast overloads, so all data access is
 * inherited. The constructors pass their argument straight to the base.
 */
namespace Occt
{
    public unsafe class Graphic3d_BoundBuffer : NCollection_Buffer
    {
        public Graphic3d_BoundBuffer(global::Graphic3d_BoundBuffer* instance) : base((global::NCollection_Buffer*)instance) {}
        public Graphic3d_BoundBuffer(NativeHandles.NativeInit.InitMode init) : base(init) {}
        /// <summary>
        /// Hides the inherited descriptor with the one bqxz returns, converted by _ToNET.
        /// </summary>
        public static new unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bqxz());
            }
        }
        /// <summary>
        /// Null gives null. Otherwise the first non-null result from a registered subclass's IntPtr
        /// DownCast is returned; without one, the pointer is wrapped as this type.
        /// </summary>
        public static new unsafe Graphic3d_BoundBuffer DownCast(global::Graphic3d_BoundBuffer* val) {
            if(val == null)
            {
                return null;
            }
            System.Type thisType = typeof(Graphic3d_BoundBuffer);
            if(Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[thisType])
                {
                    object _result = subclassType.InvokeMember("DownCast", 
                                (System.Reflection.BindingFlags.Static |
                                 System.Reflection.BindingFlags.Public |
                                 System.Reflection.BindingFlags.InvokeMethod),
                                null, null, new object[] {
                                    (System.IntPtr)(val)
                                });
                    if(_result != null)
                    {
                        return (Graphic3d_BoundBuffer)_result;
                    }
                }
            }
            return new Graphic3d_BoundBuffer(val);
        }
        /// <summary>
        /// Reinterprets the IntPtr as a typed pointer unchanged and defers to the typed overload.
        /// </summary>
        public static new unsafe Graphic3d_BoundBuffer DownCast(System.IntPtr val) {
            return DownCast((global::Graphic3d_BoundBuffer*)val.ToPointer());
        }
    }
}
