/*
 * Converts between raw addresses and Geom2dHatch_Element wrappers, with IntPtr.Zero giving null
 * from To and from both Cast overloads.
 */
using System;
using NativeHandles;

namespace Occt {
	public unsafe partial class Geom2dHatch_Element : AdaptorCurveHandle {
		/// <summary>
		/// global:: picks the native struct of the same name, not this wrapper class.
		/// </summary>
		new public static unsafe global::Geom2dHatch_Element* To(IntPtr instancePtr) {
			return instancePtr == IntPtr.Zero ? null : (global::Geom2dHatch_Element*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Every call makes a new wrapper, so casting one address twice yields two wrappers over
		/// it.
		/// </summary>
		public static unsafe Geom2dHatch_Element Cast(IntPtr instance, bool deleteOnFinalize) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_Element((global::Geom2dHatch_Element*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe Geom2dHatch_Element Cast(IntPtr instance) {
			return instance == IntPtr.Zero ? null : new Geom2dHatch_Element((global::Geom2dHatch_Element*)instance.ToPointer());
		}
		/// <summary>
		/// The clone wraps the same native address but does not own it.
		/// </summary>
		public override unsafe object Clone() {
			return new Geom2dHatch_Element(NativeInstance, false);
		}
	}
}
