/*
 * Wraps a native Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter under IntRes2d_Intersection.
 * To and the two Cast overloads convert an IntPtr, returning null for IntPtr.Zero. DeleteInstance
 * is overridden to call Module1.csharp_Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter_Destroy
 * on the held pointer.
 */
using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter : IntRes2d_Intersection
	{
		public static new global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter*)instancePtr.ToPointer();
		}

		public static Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// Ownership of the wrapped object follows the deleteOnFinalize argument.
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter((global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter((global::Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter*)instance.ToPointer());
		}

		public override object Clone()
		{
			// A second wrapper over the same address, built with false as its second argument.
			return new Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter(NativeInstance, false);
		}

		protected override void DeleteInstance()
		{
			// A null pointer skips destruction entirely.
			if(NativeInstance == null)return;
			{
				Module1.csharp_Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter_Destroy(NativeInstance, 1u);
				// Clearing the field after destruction stops any later release path from passing
				// this address again.
				_NativeInstance = null;
			}

		}
	};
}
