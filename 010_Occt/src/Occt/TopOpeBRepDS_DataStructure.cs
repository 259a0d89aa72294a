/*
 * Converts raw IntPtr values into the data structure wrapper; DataStructureHandle frees the native
 * object when the wrapper owns it, and Clone gives a second wrapper over the same pointer.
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
    public unsafe partial class TopOpeBRepDS_DataStructure : DataStructureHandle
    {
  		public static unsafe new global::TopOpeBRepDS_DataStructure* To(IntPtr instancePtr) {
			// IntPtr.Zero maps to a null native pointer.
			if (instancePtr == IntPtr.Zero) {return null;}
			return (global::TopOpeBRepDS_DataStructure*) instancePtr.ToPointer();
		}

		public static unsafe new TopOpeBRepDS_DataStructure Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			// A zero handle returns null instead of a wrapper; otherwise deleteOnFinalize is
			// passed to the constructor.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_DataStructure((global::TopOpeBRepDS_DataStructure*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new TopOpeBRepDS_DataStructure Cast(IntPtr instance) {
			// Same zero check, using the constructor's default ownership.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_DataStructure((global::TopOpeBRepDS_DataStructure*) instance.ToPointer());
		}

		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone() {return new TopOpeBRepDS_DataStructure(_NativeInstance, false);}

    }
}
