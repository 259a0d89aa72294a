/*
 * Wraps a native OpenGl_StateCounter, whose count is the int at offset 0, and releases it through
 * CounterHandle.DeleteInstance when the wrapper owns it. Cast builds a wrapper from an IntPtr,
 * with or without ownership. Clone makes a non-owning twin on the same pointer, and Increment
 * raises the count and returns it.
 */
namespace Occt
{
    using System;
    using System.Xml.Serialization;
    /// <summary>
    /// 这个类是用来把OpenGl_StateCounter类型封装为可以调用的类,原类型的描述如下: OpenGL state counters
    /// </summary>
    /// <remarks><para>标准类型:annotation</para></remarks>
    public partial class OpenGl_StateCounter : NativeHandles.CounterHandle {
        /// <summary>
        /// 把指向本地类型的指针转换为本地类型
        /// </summary>
        public static unsafe global::OpenGl_StateCounter* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero) {
                return null;
            }
            return (global::OpenGl_StateCounter*)instancePtr.ToPointer();
        }
        /// <summary>
        /// 用指向本地类型的指针构建本类实例
        /// </summary>
        /// <param name="instance">指向本地类型的指针.</param>
        /// <param name="deleteOnFinalize">析构时是否删除本地指向的内存</param>
        public static unsafe OpenGl_StateCounter Cast(IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize) {
            // Zero yields null rather than a wrapper around a null pointer.
            if (instance == IntPtr.Zero)
                return null;
            else
                return new OpenGl_StateCounter((global::OpenGl_StateCounter*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// 用指向本地类型的指针构建本类实例,析构时要求删除本地指向的内存。
        /// </summary>
        /// <param name="instance">指向本地类型的指针.</param>
        public static unsafe OpenGl_StateCounter Cast(IntPtr instance) {
            if (instance == IntPtr.Zero)
                return null;
            else
                return new OpenGl_StateCounter((global::OpenGl_StateCounter*)instance.ToPointer());
        }
        #region data mambers

        /// <summary>
        /// 拷贝函数
        /// </summary>
        /// <returns>副本</returns>
        /// <remarks><para>拷贝</para></remarks>
        public override unsafe object Clone() {
            // The copy shares the same native pointer but does not own it.
            return new OpenGl_StateCounter(this.NativeInstance, false);
        }

        /// <summary>
        /// 增加一个计数器
        /// </summary>
        /// <returns>计数器值</returns>
        /// <remarks><para>增加计数的</para></remarks>
        public unsafe uint Increment {
            // Reading this property changes state: each get adds one to the int at offset 0 and
            // returns the new value, so a counter at 5 becomes 6 and returns 6; a debugger that
            // evaluates it also increments it.
            get {
                global::OpenGl_StateCounter* val = this.NativeInstance;

                *(int*)(val) = *(int*)(val) + 1;
                int res = *(int*)(val);
                GC.KeepAlive(this);
                // In the default unchecked context, int.MaxValue plus one wraps to int.MinValue,
                // which converts to 2147483648 as uint.
                return (uint)res;
            }
        }
        #endregion
    }
}
