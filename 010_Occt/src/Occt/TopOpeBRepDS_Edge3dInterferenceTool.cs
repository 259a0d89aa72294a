/*
 * Turns raw IntPtr values into 3D edge interference tool wrappers, hiding the base helpers of the
 * same names. An owned native tool is freed by Edge3dToolHandle, and Clone adds a second wrapper
 * around the same pointer.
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
    public unsafe partial class TopOpeBRepDS_Edge3dInterferenceTool : Edge3dToolHandle
    {
  		public static unsafe new global::TopOpeBRepDS_Edge3dInterferenceTool* To(IntPtr instancePtr) {
			// IntPtr.Zero gives a null pointer rather than a cast address.
			if (instancePtr == IntPtr.Zero) {return null;}
			return (global::TopOpeBRepDS_Edge3dInterferenceTool*) instancePtr.ToPointer();
		}

		public static unsafe new TopOpeBRepDS_Edge3dInterferenceTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			// A zero handle returns null, not a wrapper; deleteOnFinalize goes to the constructor
			// unchanged.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_Edge3dInterferenceTool((global::TopOpeBRepDS_Edge3dInterferenceTool*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new TopOpeBRepDS_Edge3dInterferenceTool Cast(IntPtr instance) {
			// Same zero check, relying on the constructor's default ownership.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_Edge3dInterferenceTool((global::TopOpeBRepDS_Edge3dInterferenceTool*) instance.ToPointer());
		}

		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone() {return new TopOpeBRepDS_Edge3dInterferenceTool(_NativeInstance, false);}
    }
}
