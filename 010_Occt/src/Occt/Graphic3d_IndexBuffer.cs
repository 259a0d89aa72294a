/*
 * Wraps the native index buffer that Graphic3d_ArrayOfPrimitives.Indices returns, as a
 * Graphic3d_Buffer subclass with integer entry access. InitInt32 passes an element count to bduv.
 * Index reads single entries through bdqk and SetIndex writes them through bduu, each addressing
 * the native object through Transient and keeping the wrapper alive until the call returns.
 */
namespace Occt
{
    public unsafe class Graphic3d_IndexBuffer : Graphic3d_Buffer
    {
        public Graphic3d_IndexBuffer(global::Graphic3d_IndexBuffer* instance) : base((global::Graphic3d_Buffer*)instance) {}
        public Graphic3d_IndexBuffer(NativeHandles.NativeInit.InitMode init) : base(init) {}
        /// <summary>
        /// Hides the inherited descriptor with the one bqya returns, converted by _ToNET.
        /// </summary>
        public static new unsafe Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.bqya());
            }
        }
        /// <summary>
        /// Null gives null. Otherwise registered subclasses are tried in map order through their
        /// IntPtr DownCast, and the first non-null result wins; without one, the pointer is wrapped
        /// as this type.
        /// </summary>
        public static new unsafe Graphic3d_IndexBuffer DownCast(global::Graphic3d_IndexBuffer* val) {
            if(val == null)
            {
                return null;
            }
            System.Type thisType = typeof(Graphic3d_IndexBuffer);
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
                        return (Graphic3d_IndexBuffer)_result;
                    }
                }
            }
            return new Graphic3d_IndexBuffer(val);
        }
        public static new unsafe Graphic3d_IndexBuffer DownCast(System.IntPtr val) {
            return DownCast((global::Graphic3d_IndexBuffer*)val.ToPointer());
        }
        /// <summary>
        /// The bool result is marshaled as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool InitInt32(int theNbElems) {
            // Calls bduv on the Graphic3d_Buffer view of the native object, while Index and
            // SetIndex cast Transient to Graphic3d_IndexBuffer instead.
            bool returnVal = Module1.bduv(((global::Graphic3d_Buffer*)Transient), theNbElems);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe int Index(int theIndex) {
            int returnVal = Module1.bdqk(((global::Graphic3d_IndexBuffer*)Transient), theIndex);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        public unsafe void SetIndex(int theIndex, int theValue) {
            // Writes theValue at position theIndex through bduu and returns nothing.
            Module1.bduu(((global::Graphic3d_IndexBuffer*)Transient), theIndex, theValue);
            System.GC.KeepAlive(this);
        }
    }
}
