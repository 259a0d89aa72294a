/*
 * Wraps native TDF_IDFilter pointers in managed handles: IDFilterOwningHandle releases the native
 * instance when asked, and TDF_IDFilter turns raw IntPtr values into typed pointers or wrappers,
 * with a zero pointer giving null.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    /// <summary>
    /// 这里的句柄封装只有基本属性，主要是用于一些类的基类
    /// </summary>
    public abstract unsafe partial class IDFilterOwningHandle : NativeIDFilterObject
    {
        protected override void DeleteInstance()
        {
            var dstTDF_IDFilter = this._NativeInstance;

            if (null != dstTDF_IDFilter)
            {
                var o = dstTDF_IDFilter;

                // Module1.bjfb receives the address 4 bytes into the object and Module1.bpiv the
                // object itself, in that order. The field is then zeroed, so a second call skips
                // both.
                Module1.bjfb((global::NativeRefCounted*)((byte*)o + 4));
                Module1.bpiv((void*)o);
                this._NativeInstance = (global::TDF_IDFilter*)0;
            }
        }
    }
}

namespace Occt
{
    /// <summary>
    /// TDF_IDFilter 句柄封装
    /// </summary>
    public unsafe partial class TDF_IDFilter : NativeHandles.IDFilterOwningHandle
    {
        public new static global::TDF_IDFilter* To(IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;

            return (global::TDF_IDFilter*)instancePtr.ToPointer();
        }

        public static TDF_IDFilter Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new TDF_IDFilter((global::TDF_IDFilter*)instance.ToPointer());
        }

        /// <summary>
        /// Same as Cast(IntPtr), but deleteOnFinalize is also passed to the constructor.
        /// </summary>
        public static TDF_IDFilter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new TDF_IDFilter((global::TDF_IDFilter*)instance.ToPointer(), deleteOnFinalize);
        }
    }
}
