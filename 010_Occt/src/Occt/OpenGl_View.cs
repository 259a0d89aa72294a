namespace Occt
{
    using System;
    using System.Xml.Serialization;
    /// <summary>
    /// This class defines an abstract 3D view
	/// *
    /// This class allows the definition of an abstract view. A view is the camera which will display objects in a 3d projection.
    /// </summary>
    /// <remarks><para>标准类型:NCollection_Lockless&lt;25&gt;</para></remarks>
    public partial class OpenGl_View : Graphic3d_CView {
        /// <summary>
        /// C++类的实例构造
        /// </summary>
        /// <param name="instance">C++实例指针</param>
        public unsafe OpenGl_View( global::OpenGl_View* instance ): base((global::Graphic3d_CView*)(instance)) {}
        /// <summary>
        /// 无初始化构造
        /// </summary>
        /// <param name="init">构造函数选择参数</param>
        public OpenGl_View(NativeHandles.NativeInit.InitMode init) :base(init) {}


        /// <summary>
        //获取类型描述符
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                // Builds the managed type descriptor from the native descriptor returned by the
                // module entry point.
                return Module1._ToNET(Module1.buzg());
            }
        }

        /// <summary>
        /// 向下转换
        /// </summary>
        static public unsafe OpenGl_View DownCast(global::OpenGl_View* val) {
            // A null native pointer maps to a null managed object.
            if ( val == null ) return null;

            System.Type thistype = typeof(OpenGl_View);
            // Registered managed subclasses are tried first, in map order, so the most specific
            // wrapper is returned; the first non-null result wins.
            if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(thistype)) {
                foreach (System.Type itype in Occt.Standard_Transient.classTree.subclassMap[thistype]) {

                    object[] paramets = new object[1];
                    paramets[0] = new System.IntPtr(val);
                    // Each subclass is called through its public static DownCast(IntPtr) by
                    // reflection, so every registered subclass must provide one.
                    object res = itype.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod |
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args:paramets);
                    if ( res != null) return (OpenGl_View)res;
                }
            }
            // With no subclass match, a plain wrapper over the same pointer is returned.
            return new OpenGl_View(val);
        }

        /// <summary>
        /// 向下转换
        /// </summary>
        static public unsafe OpenGl_View DownCast(System.IntPtr val) {
            // Only reinterprets the address; IntPtr.Zero yields null.
            return DownCast((global::OpenGl_View*)val.ToPointer());
        }

        #region data mambers

        /// <summary>
        /// Returns the background fill color
        /// </summary>
        public unsafe Quantity_ColorRGBA BackgroundColor {
            get {
                // Wraps the colour in place at byte 540 of the native view, so the result points
                // into the view and is only valid while the view lives.
                Quantity_ColorRGBA val = new Quantity_ColorRGBA((global::Quantity_ColorRGBA*)((byte*)Transient + 540), false);
                GC.KeepAlive(this);
                return val;
            }
        }

        /// <summary>
        /// Returns low-level window implementation.
        /// </summary>
        public unsafe OpenGl_Window GlWindow {
            get {
                // Converts the window handle field at byte 732 into a managed wrapper; the offset
                // must match the native layout.
                OpenGl_Window val = Module1._ToNET((opencascade.NativeOpenGlWindowHandle*)((byte*)Transient + 732));
                GC.KeepAlive(this);
                return val;
            }
        }

        /// <summary>
        /// Return environment texture set for current context.
        /// </summary>
        public unsafe OpenGl_TextureSet GlTextureEnv {
            get {
                // Converts the texture set handle field at byte 7284 into a managed wrapper; the
                // offset must match the native layout.
                OpenGl_TextureSet val = Module1._ToNET((opencascade.NativeOpenGlTextureSetHandle*)((byte*)Transient + 7284));
                GC.KeepAlive(this);
                return val;
            }
        }

        /// <summary>
        /// Returns true if some immediate mode structure is defined.
        /// </summary>
        public unsafe bool HasImmediateStructures {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool val;
                // Any non-zero int at byte 932 counts as true.
                if (*(int*)((byte*)Transient + 932) == 0)
                    val = false;
                else
                    val = true;

                // Keeps the view alive until the native field has been read.
                GC.KeepAlive(this);
                return val;
            }
        }
        #endregion
    }
}
