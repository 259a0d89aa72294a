/*
 * Turns an IntPtr into a typed Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter pointer
 * through ToNative, or into a wrapper through the Cast overloads, which derive from
 * math_FunctionSetWithDerivatives. Each returns null for IntPtr.Zero, so callers must check the
 * result before use. Clone shares the native address.
 */
using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter : math_FunctionSetWithDerivatives
	{
		/// <summary>
		/// Declared with new, it hides an inherited ToNative for callers that use this type.
		/// </summary>
		public static new global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter* ToNative(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter*)instancePtr.ToPointer();
		}

		/// <summary>
		/// The second argument sets ownership of the wrapped object.
		/// </summary>
		public static Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter((global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter((global::Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter*)instance.ToPointer());
		}

		/// <summary>
		/// The clone reuses the same native pointer. Disposing one wrapper can free memory the
		/// clone still refers to. The clone does not own it.
		/// </summary>
		public override object Clone()
		{
			return new Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter(NativeInstance, false);
		}
	};
}
