/*
 * Turns raw IntPtr values into TopOpeBRepTool_REGUW pointers or managed wrappers, and clones a
 * wrapper without handing over ownership. Each entry point maps IntPtr.Zero to null instead of
 * building a wrapper, so callers must check the result.
 */
namespace Occt
{
    public partial class TopOpeBRepTool_REGUW : NativeHandles.RegularityBase
    {
        #region Public members

        public static unsafe global::TopOpeBRepTool_REGUW* To(System.IntPtr instancePtr)
        {
            if (System.IntPtr.Zero == instancePtr)
                return null;

            // A non-zero value is reinterpreted as the native type with no check that it points at
            // one.
            return (global::TopOpeBRepTool_REGUW*)instancePtr.ToPointer();
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <param name="deleteOnFinalize">是否在垃圾回收时主动销毁本实例的内存.</param>
        /// <returns>C#包装类型实例.</returns>
        public static unsafe TopOpeBRepTool_REGUW Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // The caller's flag passes straight to the constructor and decides whether this
            // wrapper releases the native object.
            return new TopOpeBRepTool_REGUW((global::TopOpeBRepTool_REGUW*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <returns>C#包装类型实例.</returns>
        /// <remarks>析构时会销毁掉非托管实例,不要在获取的C#实例还在使用时进行垃圾回收.<br />
        /// 否则可能会发生计算机保护性异常!</remarks>
        public static unsafe TopOpeBRepTool_REGUW Cast(System.IntPtr instance)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // Uses the one-argument constructor, so ownership follows that constructor's default.
            return new TopOpeBRepTool_REGUW((global::TopOpeBRepTool_REGUW*)instance.ToPointer());
        }

        #endregion

        /// <summary>
        /// The new wrapper points to the same native instance through NativeInstance without
        /// owning it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Because the clone does not own the pointer, it stays usable only until the owning
            // wrapper releases the native object.
            return new TopOpeBRepTool_REGUW(NativeInstance, false);
        }
    }
}
