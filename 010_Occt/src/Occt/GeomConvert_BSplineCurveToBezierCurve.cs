/*
 * Wraps a native B-spline-to-Bezier converter. Its teardown comes from BezierCurveHandle and runs
 * only while the owning flag is set, on Dispose, on finalization or on a pointer change.
 */
using System;
namespace Occt {
/// <summary>
/// 表示基于<see cref="GeomConvert_BSplineCurveToBezierCurve"/>封装的类
/// </summary>
public unsafe partial class GeomConvert_BSplineCurveToBezierCurve : NativeHandles.BezierCurveHandle { // unsafe

	/// <summary>
	/// Hides the base To with a version typed to the global native struct. Zero still maps to a
	/// null pointer, so To(NativeInstancePtr) on a disposed wrapper returns null.
	/// </summary>
	public static new global::GeomConvert_BSplineCurveToBezierCurve* To (IntPtr instancePtr) {
		if(instancePtr==IntPtr.Zero) {
			return(global::GeomConvert_BSplineCurveToBezierCurve*)0;
		}

		return (global::GeomConvert_BSplineCurveToBezierCurve*)instancePtr.ToPointer();
	}
	public static GeomConvert_BSplineCurveToBezierCurve Cast (IntPtr instance,bool deleteOnFinalize) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_BSplineCurveToBezierCurve((global::GeomConvert_BSplineCurveToBezierCurve*)instance.ToPointer(),
			deleteOnFinalize);
	}
	public static GeomConvert_BSplineCurveToBezierCurve Cast (IntPtr instance) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_BSplineCurveToBezierCurve((global::GeomConvert_BSplineCurveToBezierCurve*)instance.ToPointer());
	}
	/// <summary>
	/// The clone shares the native pointer without owning it.
	/// </summary>
	public override object Clone () {
		GeomConvert_BSplineCurveToBezierCurve __retval=new GeomConvert_BSplineCurveToBezierCurve(NativeInstance,false);
		return __retval;
	}
} // class GeomConvert_BSplineCurveToBezierCurve
} // Occt
