/*
 * Wraps raw Geom2dHatch_FClass2dOfClassifier addresses in managed objects whose release goes
 * through FClassifierHandle and FClassifierWrapper, and IntPtr.Zero yields null.
 */
using System;
using NativeHandles;

namespace Occt {
	public unsafe partial class Geom2dHatch_FClass2dOfClassifier : FClassifierHandle {
		new public static unsafe global::Geom2dHatch_FClass2dOfClassifier* To(IntPtr instancePtr) {
			return instancePtr == IntPtr.Zero ? null : (global::Geom2dHatch_FClass2dOfClassifier*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Equals and GetHashCode in FClassifierWrapper go by the stored pointer, so wrappers from
		/// repeated Casts of one address compare equal.
		/// </summary>
		public static unsafe Geom2dHatch_FClass2dOfClassifier Cast(IntPtr instance, bool deleteOnFinalize) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_FClass2dOfClassifier((global::Geom2dHatch_FClass2dOfClassifier*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// The one-argument overload leaves ownership to that constructor's default.
		/// </summary>
		public static unsafe Geom2dHatch_FClass2dOfClassifier Cast(IntPtr instance) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_FClass2dOfClassifier((global::Geom2dHatch_FClass2dOfClassifier*)instance.ToPointer());
		}
		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new Geom2dHatch_FClass2dOfClassifier(NativeInstance, false);
		}
	}
}
