/*
 * Maps IntPtr values to TopOpeBRepTool_ShapeTool pointers or wrappers and clones a wrapper as a
 * non-owning view of the same native object. Every conversion turns IntPtr.Zero into null, so null
 * results must be expected.
 */
namespace Occt
{
    public partial class TopOpeBRepTool_ShapeTool : NativeHandles.TopOpeBRepShapeToolOwner
    {
        #region Public members

        public static unsafe global::TopOpeBRepTool_ShapeTool* To(System.IntPtr instancePtr)
        {
            if (System.IntPtr.Zero == instancePtr)
                return null;

            // Non-zero addresses are cast to the native shape tool type without any check.
            return (global::TopOpeBRepTool_ShapeTool*)instancePtr.ToPointer();
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <param name="deleteOnFinalize">是否在垃圾回收时主动销毁本实例的内存.</param>
        /// <returns>C#包装类型实例.</returns>
        public static unsafe TopOpeBRepTool_ShapeTool Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // The caller's ownership flag is passed unchanged, deciding whether the new wrapper
            // frees the shape tool.
            return new TopOpeBRepTool_ShapeTool((global::TopOpeBRepTool_ShapeTool*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <returns>C#包装类型实例.</returns>
        /// <remarks>析构时会销毁掉非托管实例,不要在获取的C#实例还在使用时进行垃圾回收.<br />
        /// 否则可能会发生计算机保护性异常!</remarks>
        public static unsafe TopOpeBRepTool_ShapeTool Cast(System.IntPtr instance)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // Ownership is whatever the one-argument constructor sets by default.
            return new TopOpeBRepTool_ShapeTool((global::TopOpeBRepTool_ShapeTool*)instance.ToPointer());
        }

        #endregion

        /// <summary>
        /// The clone shares the native instance without owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone passes false for ownership, so its pointer remains valid only while the
            // owning wrapper has not freed the shape tool.
            return new TopOpeBRepTool_ShapeTool(NativeInstance, false);
        }
    }
}
