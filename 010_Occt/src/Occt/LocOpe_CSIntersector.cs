using Occt;
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class LocOpe_CSIntersector : NativeHandles.CSIntersectorBase
    {
        /// <summary>
        /// 转为非托管指针
        /// </summary>
        /// <param name="instancePtr">托管指针</param>
        /// <returns>非托管指针</returns>
        public new static unsafe global::LocOpe_CSIntersector* To(IntPtr instancePtr)
        {
            // A zero handle becomes a null pointer, so callers can test the result instead of
            // casting a zero address.
            if (instancePtr == IntPtr.Zero)
                return null;
            // Nothing checks that the address really holds this native type. The caller must
            // guarantee it.
            global::LocOpe_CSIntersector* result = (global::LocOpe_CSIntersector*)instancePtr.ToPointer();
            return result;
        }
        /// <summary>
        /// 从非托管指针构造托管类指针
        /// </summary>
        /// <param name="instance">非托管指针</param>
        /// <returns>托管实例指针</returns>
        public static unsafe LocOpe_CSIntersector Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives null, so any wrapper returned here starts with a non-null native pointer.
            if (instance == IntPtr.Zero)
                return null;
            // With deleteOnFinalize true, the wrapper releases the native object when disposed or
            // finalized. With false, the caller keeps that duty.
            LocOpe_CSIntersector res = new LocOpe_CSIntersector((global::LocOpe_CSIntersector*)instance.ToPointer(), deleteOnFinalize);
            return res;

        }
        /// <summary>
        /// 从非托管指针构造托管类指针
        /// </summary>
        /// <param name="instance">非托管指针</param>
        /// <returns>托管实例指针</returns>
        public static unsafe LocOpe_CSIntersector Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            // This overload always takes ownership, because the base constructor sets
            // delete-on-finalize to true.
            LocOpe_CSIntersector res = new LocOpe_CSIntersector((global::LocOpe_CSIntersector*)instance.ToPointer());
            return res;
        }
        /// <summary>
        /// 克隆，返回一个指向克隆对象的object，可进行类型转换
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public override unsafe object Clone()
        {
            // The new wrapper shares this native object rather than copying it but does not own
            // it.
            return new LocOpe_CSIntersector(NativeInstance, false);
        }
    }
}
