/*
 * Wraps raw Geom2dHatch_Hatching addresses in managed objects whose release runs through
 * HatchingHandle and HatchingWrapper, and IntPtr.Zero gives null.
 */
using System;
using NativeHandles;

namespace Occt {
	public unsafe partial class Geom2dHatch_Hatching : HatchingHandle {
		/// <summary>
		/// global:: selects the native struct rather than this class of the same name.
		/// </summary>
		new public static unsafe global::Geom2dHatch_Hatching* To(IntPtr instancePtr) {
			return instancePtr == IntPtr.Zero ? null : (global::Geom2dHatch_Hatching*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Each call builds a fresh wrapper, even for an address already wrapped.
		/// </summary>
		public static unsafe Geom2dHatch_Hatching Cast(IntPtr instance, bool deleteOnFinalize) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_Hatching((global::Geom2dHatch_Hatching*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Ownership here follows the one-argument constructor's default.
		/// </summary>
		public static unsafe Geom2dHatch_Hatching Cast(IntPtr instance) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_Hatching((global::Geom2dHatch_Hatching*)instance.ToPointer());
		}
		/// <summary>
		/// Reuses the native address rather than copying. The clone does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new Geom2dHatch_Hatching(NativeInstance, false);
		}
	}
}
