/*
 * Converts an IntPtr to a typed Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter pointer or to a
 * wrapper whose release passes through DestructibleCurveLocatorWrapper to Module1.bpiv. A zero
 * address yields null from To and from both Cast overloads.
 */
using System;

namespace Occt
{
	public unsafe partial class Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter : NativeHandles.DestructibleCurveLocatorWrapper
	{
		public static new global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter* To(IntPtr instancePtr)
		{
			if(instancePtr == IntPtr.Zero) return null;
			return (global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Passing true makes this wrapper responsible for deleting the object.
		/// </summary>
		public static Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter((global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)instance.ToPointer(), deleteOnFinalize);
		}

		public static Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter Cast(IntPtr instance)
		{
			if(instance == IntPtr.Zero)
				return null;
			else
				return new Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter((global::Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter*)instance.ToPointer());
		}

		public override object Clone()
		{
			// The clone points at the same object and is given false as its second argument.
			return new Geom2dInt_TheCurveLocatorOfTheProjPCurOfGInter(NativeInstance, false);
		}
	};
}
