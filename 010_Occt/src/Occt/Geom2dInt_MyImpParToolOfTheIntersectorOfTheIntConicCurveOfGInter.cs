/*
 * Converts between IntPtr and the native
 * Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter, whose wrapper derives from
 * math_FunctionWithDerivative. To yields a typed pointer and the Cast overloads yield a wrapper;
 * both return null for IntPtr.Zero instead of wrapping a zero address.
 */
using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter : math_FunctionWithDerivative
	{
		public static new global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter*)instancePtr.ToPointer();
		}

		/// <summary>
		/// The caller chooses ownership; pass false when the object stays owned by someone else.
		/// </summary>
		public static Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter((global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter((global::Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter*)instance.ToPointer());
		}

		public override object Clone()
		{
			// Wraps the same address with false as the second argument, the same way
			// Cast(instance, false) would.
			return new Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter(NativeInstance, false);
		}
	};
}
