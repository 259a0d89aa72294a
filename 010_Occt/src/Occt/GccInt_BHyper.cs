using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class GccInt_BHyper : NativeBHyperObjectFreeing
    {
        /// <summary>
        /// 内部指针转换为本机对象指针 如果指针为Zero 返回Null
        /// </summary>
        /// <param name="instancePtr">对象指针</param>
        /// <returns>本机对象指针 或者 Null</returns>
        public static unsafe global::GccInt_BHyper* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null, so callers can test the result without comparing
            // against IntPtr.Zero.
            return instancePtr == IntPtr.Zero ? null : (global::GccInt_BHyper*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 创建实例封装 如果对象指针为Null 返回Null
        /// </summary>
        /// <param name="instance">对象指针</param>
        /// <param name="deleteOnFinalize">是否由Dispose方法释放非托管内存</param>
        /// <returns>封装实例 或者 Null</returns>
        public static unsafe GccInt_BHyper Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null rather than a wrapper around a null pointer; the flag decides
            // whether this wrapper frees the native object.
            return instance == IntPtr.Zero ? null : new GccInt_BHyper((global::GccInt_BHyper*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 创建实例封装 如果对象指针为Null 返回Null
        /// </summary>
        /// <param name="instance">对象指针</param>
        /// <returns>封装实例 或者 Null</returns>
        public static unsafe GccInt_BHyper Cast(IntPtr instance)
        {
            // This overload makes the wrapper own the native object, so it is freed on Dispose or
            // finalization.
            return instance == IntPtr.Zero ? null : new GccInt_BHyper((global::GccInt_BHyper*)instance.ToPointer());
        }

        #region ICloneable

        /// <summary>
        /// 克隆 返回封装同一本机对象的新实例
        /// </summary>
        /// <returns>Object</returns>
        public override unsafe object Clone()
        {
            // The clone wraps the same native object, so it shares that native memory with this
            // instance.
            return new GccInt_BHyper(NativeInstance, false);
        }

        #endregion
    }
}
