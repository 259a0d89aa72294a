/*
 * Builds TopOpeBRepTool_ShapeExplorer pointers and wrappers from IntPtr values and clones an
 * explorer wrapper over the same native object. IntPtr.Zero is turned into null by every
 * conversion here, so no wrapper is created for it.
 */
namespace Occt
{
    public partial class TopOpeBRepTool_ShapeExplorer : TopExp_Explorer
    {
        #region Public members

        public static unsafe global::TopOpeBRepTool_ShapeExplorer* To(System.IntPtr instancePtr)
        {
            if (System.IntPtr.Zero == instancePtr)
                return null;

            // A non-zero IntPtr is reinterpreted as a native explorer pointer as is.
            return (global::TopOpeBRepTool_ShapeExplorer*)instancePtr.ToPointer();
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <param name="deleteOnFinalize">是否在垃圾回收时主动销毁本实例的内存.</param>
        /// <returns>C#包装类型实例.</returns>
        public static unsafe TopOpeBRepTool_ShapeExplorer Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // Hands the pointer and the caller's ownership flag to the two-argument constructor.
            return new TopOpeBRepTool_ShapeExplorer((global::TopOpeBRepTool_ShapeExplorer*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <returns>C#包装类型实例.</returns>
        /// <remarks>析构时会销毁掉非托管实例,不要在获取的C#实例还在使用时进行垃圾回收.<br />
        /// 否则可能会发生计算机保护性异常!</remarks>
        public static unsafe TopOpeBRepTool_ShapeExplorer Cast(System.IntPtr instance)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // Relies on the one-argument constructor for the ownership setting.
            return new TopOpeBRepTool_ShapeExplorer((global::TopOpeBRepTool_ShapeExplorer*)instance.ToPointer());
        }

        #endregion

        /// <summary>
        /// Wraps the same native explorer, read through NativeInstance, and passes false as the
        /// ownership argument.
        /// </summary>
        public override unsafe object Clone()
        {
            return new TopOpeBRepTool_ShapeExplorer(NativeInstance, false);
        }
    }
}
