/*
 * Converts raw addresses into Geom2dHatch_Elements wrappers and back, with IntPtr.Zero giving null
 * from To and from both Cast overloads.
 */
using System;
using NativeHandles;

namespace Occt {
	public unsafe partial class Geom2dHatch_Elements : ElementsWrapper {
		/// <summary>
		/// global:: names the native struct, since the bare name here would resolve to this class.
		/// </summary>
		new public static unsafe global::Geom2dHatch_Elements* To(IntPtr instancePtr) {
			return instancePtr == IntPtr.Zero ? null : (global::Geom2dHatch_Elements*)instancePtr.ToPointer();
		}
		public static unsafe Geom2dHatch_Elements Cast(IntPtr instance, bool deleteOnFinalize) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_Elements((global::Geom2dHatch_Elements*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Ownership is left to the one-argument constructor's default.
		/// </summary>
		public static unsafe Geom2dHatch_Elements Cast(IntPtr instance) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_Elements((global::Geom2dHatch_Elements*)instance.ToPointer());
		}
		/// <summary>
		/// Shares the pointer instead of copying the native object. The clone does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new Geom2dHatch_Elements(NativeInstance, false);
		}
	}
}
