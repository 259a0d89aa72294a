/*
 * Rebuilds dumper wrappers from raw IntPtr values. Release of an owned native dumper is done by
 * DumperHandle, and Clone gives another wrapper over the same pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using opencascade;
using NativeHandles;

namespace Occt
{
    [SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
    [SuppressMessage("Microsoft.Usage", "CA2216:DisposableTypesShouldDeclareFinalizer")]
    public unsafe partial class TopOpeBRepDS_Dumper : DumperHandle
    {
  		public static unsafe new global::TopOpeBRepDS_Dumper* To(IntPtr instancePtr) {
			// A zero IntPtr maps to a null pointer.
			if (instancePtr == IntPtr.Zero) {return null;}
			return (global::TopOpeBRepDS_Dumper*) instancePtr.ToPointer();
		}

		public static unsafe new TopOpeBRepDS_Dumper Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			// Zero yields null instead of an empty wrapper; deleteOnFinalize is forwarded to the
			// constructor.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_Dumper((global::TopOpeBRepDS_Dumper*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new TopOpeBRepDS_Dumper Cast(IntPtr instance) {
			// Same zero check, without an explicit ownership argument.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_Dumper((global::TopOpeBRepDS_Dumper*) instance.ToPointer());
		}

		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone() {return new TopOpeBRepDS_Dumper(_NativeInstance, false);}
    }
}
