/*
 * Wraps a native Geom2dInt_TheIntPCurvePCurveOfGInter under IntRes2d_Intersection, with a
 * DeleteInstance override that destroys the object through
 * Module1.csharp_Geom2dInt_TheIntPCurvePCurveOfGInter_Destroy. To and the Cast overloads map
 * IntPtr.Zero to null.
 */
using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_TheIntPCurvePCurveOfGInter : IntRes2d_Intersection
	{
		public static new global::Geom2dInt_TheIntPCurvePCurveOfGInter* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_TheIntPCurvePCurveOfGInter*)instancePtr.ToPointer();
		}

		public static Geom2dInt_TheIntPCurvePCurveOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheIntPCurvePCurveOfGInter((global::Geom2dInt_TheIntPCurvePCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Geom2dInt_TheIntPCurvePCurveOfGInter Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheIntPCurvePCurveOfGInter((global::Geom2dInt_TheIntPCurvePCurveOfGInter*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The clone refers to the same address and gets false as its second argument.
			return new Geom2dInt_TheIntPCurvePCurveOfGInter(NativeInstance, false);
		}

		protected override void DeleteInstance()
		{
			// Returns without a call when the pointer is already null.
			if(NativeInstance == null)return;
			{
				Module1.csharp_Geom2dInt_TheIntPCurvePCurveOfGInter_Destroy(NativeInstance, 1u);
				// Nulls the field after destruction so that IsDisposed reports true.
				_NativeInstance = null;
			}

		}
	};
}
