/*
 * Turns IntPtr values into TopOpeBRepTool_SolidClassifier pointers or wrappers and creates
 * non-owning clones of a wrapper. IntPtr.Zero yields null in each conversion, so callers receive
 * null instead of an empty wrapper.
 */
namespace Occt
{
    public partial class TopOpeBRepTool_SolidClassifier : NativeHandles.SolidClassifierBase
    {
        #region Public members

        public static unsafe global::TopOpeBRepTool_SolidClassifier* To(System.IntPtr instancePtr)
        {
            if (System.IntPtr.Zero == instancePtr)
                return null;

            // Any other value is reinterpreted as a native solid classifier address, unverified.
            return (global::TopOpeBRepTool_SolidClassifier*)instancePtr.ToPointer();
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <param name="deleteOnFinalize">是否在垃圾回收时主动销毁本实例的内存.</param>
        /// <returns>C#包装类型实例.</returns>
        public static unsafe TopOpeBRepTool_SolidClassifier Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // Forwards the caller's choice of ownership to the constructor unchanged.
            return new TopOpeBRepTool_SolidClassifier((global::TopOpeBRepTool_SolidClassifier*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>类型转换.</summary>
        /// <param name="instance">实例指针.</param>
        /// <returns>C#包装类型实例.</returns>
        /// <remarks>析构时会销毁掉非托管实例,不要在获取的C#实例还在使用时进行垃圾回收.<br />
        /// 否则可能会发生计算机保护性异常!</remarks>
        public static unsafe TopOpeBRepTool_SolidClassifier Cast(System.IntPtr instance)
        {
            if (System.IntPtr.Zero == instance)
                return null;

            // Takes the one-argument constructor's ownership default.
            return new TopOpeBRepTool_SolidClassifier((global::TopOpeBRepTool_SolidClassifier*)instance.ToPointer());
        }

        #endregion

        /// <summary>
        /// The clone shares the same native classifier but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone only borrows the classifier, so it must not be used once the owning
            // wrapper has released it.
            return new TopOpeBRepTool_SolidClassifier(NativeInstance, false);
        }
    }
}
