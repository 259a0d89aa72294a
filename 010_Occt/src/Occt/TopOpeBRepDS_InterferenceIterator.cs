/*
 * Rebuilds interference iterator wrappers from raw IntPtr values, hiding the base helpers of the
 * same names with versions typed to this iterator.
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
    public unsafe partial class TopOpeBRepDS_InterferenceIterator : NativeInterferenceIteratorObject
    {
  		public static unsafe new global::TopOpeBRepDS_InterferenceIterator* ToNativePointer(IntPtr instancePtr) {
			// IntPtr.Zero yields a null pointer instead of a cast address.
			if (instancePtr == IntPtr.Zero) {return null;}
			return (global::TopOpeBRepDS_InterferenceIterator*) instancePtr.ToPointer();
		}

		public static unsafe new TopOpeBRepDS_InterferenceIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			// A zero handle returns null, not a wrapper; deleteOnFinalize is passed through to the
			// constructor.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_InterferenceIterator((global::TopOpeBRepDS_InterferenceIterator*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new TopOpeBRepDS_InterferenceIterator Cast(IntPtr instance) {
			// Same zero check, using the constructor's default ownership.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_InterferenceIterator((global::TopOpeBRepDS_InterferenceIterator*) instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native pointer, with false passed as deleteOnFinalize.
		/// </summary>
		public override unsafe object Clone() {return new TopOpeBRepDS_InterferenceIterator(_NativeInstance, false);}
    }
}
