/*
 * Concrete wrapper for a native SelectMgr_ViewClipRange on top of NativeClipRangeHandle, whose
 * DeleteInstance frees the instance. Cast builds a wrapper from an address, returning null for
 * IntPtr.Zero, and Clone wraps the same native pointer with false as its second argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using NativeHandles;
using Occt;

namespace Occt
{
    /// <summary>
    /// Wrapper of the native clip range used by selection.
    /// </summary>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
    public partial class SelectMgr_ViewClipRange : NativeClipRangeHandle
	{
        /// <summary>
        /// 转换
        /// </summary>
        public static new unsafe global::SelectMgr_ViewClipRange* To(System.IntPtr instancePtr)
        {
            // Hides the base To and keeps the same rule of mapping zero to null.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::SelectMgr_ViewClipRange*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 转换
        /// </summary>
        public static unsafe SelectMgr_ViewClipRange Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Passes deleteOnFinalize straight through; IntPtr.Zero yields null rather than an
            // empty wrapper.
            return instance == IntPtr.Zero 
                 ? null 
                 : new SelectMgr_ViewClipRange((global::SelectMgr_ViewClipRange*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 转换
        /// </summary>
        public static unsafe SelectMgr_ViewClipRange Cast(IntPtr instance)
        {
            // Leaves ownership to the one-argument constructor's default.
            return instance == IntPtr.Zero 
                 ? null 
                 : new SelectMgr_ViewClipRange((global::SelectMgr_ViewClipRange*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The clone refers to the same native instance as this wrapper, so it stays usable
            // only while that instance has not been freed by its owner.
            return new SelectMgr_ViewClipRange(NativeInstance, false);
        }

	}
}
