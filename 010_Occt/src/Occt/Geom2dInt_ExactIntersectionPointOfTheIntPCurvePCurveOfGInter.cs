/*
 * Wraps raw Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter addresses in managed
 * objects released through IntersectionPointHandle, which passes owned pointers to bcai and bpiv,
 * and IntPtr.Zero gives null.
 */
using System;
using NativeHandles;

namespace Occt {
	public unsafe partial class Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter : IntersectionPointHandle {
		/// <summary>
		/// global:: selects the native struct of the same name, not this wrapper class.
		/// </summary>
		new public static unsafe global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* To(IntPtr instancePtr) {
			return instancePtr == IntPtr.Zero ? null : (global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Each call makes a fresh wrapper, and IntersectionPointWrapper.Equals and GetHashCode use
		/// the stored pointer, so two Casts of one address compare equal.
		/// </summary>
		public static unsafe Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter Cast(IntPtr instance, bool deleteOnFinalize) {
			return instance == IntPtr.Zero ? null : new Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter((global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Ownership follows the one-argument constructor's default.
		/// </summary>
		public static unsafe Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter Cast(IntPtr instance) {
			return instance == IntPtr.Zero ? null : new Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter((global::Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter*)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native intersection point without owning it.
		/// </summary>
		public override unsafe object Clone() {
			return new Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter(NativeInstance, false);
		}
	}
}
