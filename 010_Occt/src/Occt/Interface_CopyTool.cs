/*
 * Managed Interface_CopyTool class that adds pointer-conversion helpers and Clone, hiding the base
 * versions with new. To and both Cast overloads map IntPtr.Zero to null. Otherwise they
 * reinterpret the address, and only the two-argument Cast sets ownership explicitly.
 */
using System;
using NativeHandles;
using Occt;
namespace Occt
{
	public  partial  class Interface_CopyTool : NativeHandles.NativeCopyToolBase
	{
        public static unsafe new global::Interface_CopyTool* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Interface_CopyTool*)instancePtr.ToPointer();
        }
        public static unsafe new Interface_CopyTool Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new Interface_CopyTool((global::Interface_CopyTool*)instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe new Interface_CopyTool Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            // Ownership here is left to the single-argument constructor's default.
            return new Interface_CopyTool((global::Interface_CopyTool*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe Object Clone()
        {
            // Passing false means disposing the clone never frees the object the original still
            // holds.
            return new Interface_CopyTool(NativeInstance, false);
        }
	}
}
