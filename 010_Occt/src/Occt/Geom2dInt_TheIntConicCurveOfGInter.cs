/*
 * Wraps a native Geom2dInt_TheIntConicCurveOfGInter under IntRes2d_Intersection and overrides
 * DeleteInstance so that release goes through
 * Module1.csharp_Geom2dInt_TheIntConicCurveOfGInter_Destroy. To and the Cast overloads return null
 * for IntPtr.Zero.
 */
using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_TheIntConicCurveOfGInter : IntRes2d_Intersection
	{
		public static new global::Geom2dInt_TheIntConicCurveOfGInter* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_TheIntConicCurveOfGInter*)instancePtr.ToPointer();
		}

		public static Geom2dInt_TheIntConicCurveOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheIntConicCurveOfGInter((global::Geom2dInt_TheIntConicCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Geom2dInt_TheIntConicCurveOfGInter Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheIntConicCurveOfGInter((global::Geom2dInt_TheIntConicCurveOfGInter*)instance.ToPointer());
		}

		public override object Clone()
		{
			// Shares the address and passes false as the second argument.
			return new Geom2dInt_TheIntConicCurveOfGInter(NativeInstance, false);
		}

		protected override void DeleteInstance()
		{
			// Nothing is destroyed when there is no object.
			if(NativeInstance == null)return;
			{
				Module1.csharp_Geom2dInt_TheIntConicCurveOfGInter_Destroy(NativeInstance, 1u);
				// Clearing the field keeps later release paths from destroying the same address
				// twice.
				_NativeInstance = null;
			}

		}
	};
}
