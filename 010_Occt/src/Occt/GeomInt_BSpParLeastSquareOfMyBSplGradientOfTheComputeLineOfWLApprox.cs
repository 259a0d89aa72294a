/*
 * Typed entry points for the least-squares spline wrapper: To and Cast turn an IntPtr into a typed
 * pointer or a new wrapper, mapping IntPtr.Zero to null.
 */
using System;
using XT = NativeHandles;
namespace Occt
{
	public partial class GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox : NativeHandles.LeastSquareBSplineWrapper
	/// 最小二乘optimization of a spline function.
	{
		public static new unsafe global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox* To(IntPtr instancePtr)
		{
			return (IntPtr.Zero == instancePtr) ? (null) : ((global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)instancePtr.ToPointer());
		}
		/// <summary>
		/// The caller chooses deleteOnFinalize here; the one-argument overload leaves that choice
		/// to the wrapper's own constructor.
		/// </summary>
		public static new unsafe GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox((global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
		} 
		public static new unsafe GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox((global::GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox*)instance.ToPointer());
		} 
		/// <summary>
		/// The clone gets the same native pointer with deleteOnFinalize false, so it is a second
		/// view of one object, not a copy.
		/// </summary>
		public override unsafe Object Clone()
		{return new GeomInt_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfWLApprox(NativeInstance, false);}
	}
}
