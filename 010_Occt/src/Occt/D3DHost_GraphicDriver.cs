/*
 * Wraps a native D3DHost_GraphicDriver pointer as a managed object in the OpenGl_GraphicDriver
 * hierarchy, passing the pointer up as its base type. DownCast picks the most specific managed
 * wrapper. It asks each type registered under this class in
 * Standard_Transient.classTree.subclassMap to convert the pointer through that type's own
 * DownCast(IntPtr). If none does, it wraps the pointer as D3DHost_GraphicDriver.
 */
namespace Occt {
    /// <summary>
    /// This class implements Direct3D graphic driver
    /// </summary>
    /// <remarks><para>标准类型:MMgt_TShared</para></remarks>
    public class D3DHost_GraphicDriver : OpenGl_GraphicDriver {
        /// <summary>
        /// C++类的实例构造
        /// </summary>
        /// <param name="instance">C++实例指针</param>
        public unsafe D3DHost_GraphicDriver( global::D3DHost_GraphicDriver* instance ): base((global::OpenGl_GraphicDriver*)(instance)) {}
        /// <summary>
        /// 无初始化构造
        /// </summary>
        /// <param name="init">构造函数选择参数</param>
        public D3DHost_GraphicDriver(NativeHandles.NativeInit.InitMode init) :base(init) {}


        /// <summary>
        //获取类型描述符
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Module1._ToNET(Module1.buys());
            }
        }

        /// <summary>
        /// 向下转换
        /// </summary>
        static public unsafe D3DHost_GraphicDriver DownCast(global::D3DHost_GraphicDriver* val) {
            if ( val == null ) return null;

            System.Type thistype = typeof(D3DHost_GraphicDriver);
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(thistype)) {
                foreach (System.Type itype in Occt.Standard_Transient.classTree.subclassMap[thistype]) {

                    object[] paramets = new object[1];
                    paramets[0] = new System.IntPtr(val);
                    object res = itype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args:paramets);
                    // The first registered type that returns non-null wins, so list order matters
                    // when several could match.
                    if ( res != null) return (D3DHost_GraphicDriver)res;
                }
            }
            return new D3DHost_GraphicDriver(val);
        }

        /// <summary>
        /// 向下转换
        /// </summary>
        static public unsafe D3DHost_GraphicDriver DownCast(System.IntPtr val) {
            // IntPtr.Zero becomes a null pointer, which the overload above turns into null.
            return DownCast((global::D3DHost_GraphicDriver*)val.ToPointer());
        }

    }
}
