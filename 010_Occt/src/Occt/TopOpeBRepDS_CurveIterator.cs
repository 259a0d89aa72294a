/*
 * Lets managed code rebuild a curve iterator wrapper from a raw IntPtr, hiding the base iterator's
 * helpers of the same names with versions typed to the curve iterator.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    [SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [SuppressMessage("Microsoft.Usage", "CA2216:DisposableTypesShouldDeclareFinalizer")]
    public unsafe partial class TopOpeBRepDS_CurveIterator : TopOpeBRepDS_InterferenceIterator
    {
  		public static unsafe new global::TopOpeBRepDS_CurveIterator* ToNativePointer(IntPtr instancePtr) {
			// IntPtr.Zero gives a null pointer instead of a reinterpreted address.
			if (instancePtr == IntPtr.Zero) {return null;}
			return (global::TopOpeBRepDS_CurveIterator*) instancePtr.ToPointer();
		}

		public static unsafe new TopOpeBRepDS_CurveIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
			// A zero handle yields null rather than a wrapper; otherwise deleteOnFinalize is
			// handed to the constructor.
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_CurveIterator((global::TopOpeBRepDS_CurveIterator*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new TopOpeBRepDS_CurveIterator Cast(IntPtr instance) {
			return (instance == IntPtr.Zero) ? null : new TopOpeBRepDS_CurveIterator((global::TopOpeBRepDS_CurveIterator*) instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native pointer, with false passed as deleteOnFinalize.
		/// </summary>
		public override unsafe object Clone() {return new TopOpeBRepDS_CurveIterator(NativeInstance, false);}

  }

}
