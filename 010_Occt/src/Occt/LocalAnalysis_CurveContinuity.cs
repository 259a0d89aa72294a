using Occt;
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class LocalAnalysis_CurveContinuity : NativeHandles.CurveContinuityBase
    {
        /// <summary>
        /// 转为非托管指针
        /// </summary>
        /// <param name="instancePtr">托管指针</param>
        /// <returns>非托管指针</returns>
        public new static unsafe global::LocalAnalysis_CurveContinuity* To(IntPtr instancePtr)
        {
            // A zero handle becomes a null pointer, so callers can test the result instead of
            // casting a zero address.
            if (instancePtr == IntPtr.Zero)
                return null;
            // Nothing checks that the address really holds this native type. The caller must
            // guarantee it.
            global::LocalAnalysis_CurveContinuity* result = (global::LocalAnalysis_CurveContinuity*)instancePtr.ToPointer();
            return result;
        }
        /// <summary>
        /// 从非托管指针构造托管类指针
        /// </summary>
        /// <param name="instance">非托管指针</param>
        /// <returns>托管实例指针</returns>
        public static unsafe LocalAnalysis_CurveContinuity Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives null rather than an empty wrapper, so any wrapper returned here starts
            // with a non-null native pointer.
            if (instance == IntPtr.Zero)
                return null;
            // The caller decides ownership. With deleteOnFinalize true, the wrapper releases the
            // native object on dispose or finalization; with false, the caller keeps that duty.
            LocalAnalysis_CurveContinuity res = new LocalAnalysis_CurveContinuity((global::LocalAnalysis_CurveContinuity*)instance.ToPointer(), deleteOnFinalize);
            return res;

        }
        /// <summary>
        /// 从非托管指针构造托管类指针
        /// </summary>
        /// <param name="instance">非托管指针</param>
        /// <returns>托管实例指针</returns>
        public static unsafe LocalAnalysis_CurveContinuity Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            // This overload always takes ownership, because the one-argument base constructor sets
            // delete-on-finalize to true.
            LocalAnalysis_CurveContinuity res = new LocalAnalysis_CurveContinuity((global::LocalAnalysis_CurveContinuity*)instance.ToPointer());
            return res;
        }
        /// <summary>
        /// 克隆，返回一个指向克隆对象的object，可进行类型转换
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public override unsafe object Clone()
        {
            // The new wrapper points at the same native object as this one, not at a copy. The
            // clone does not own it.
            return new LocalAnalysis_CurveContinuity(NativeInstance, false);
        }
    }
}
