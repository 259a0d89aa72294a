/*
 * Wraps a native B-spline curve knot-splitting object on top of KnotSplittingCurveHandle, whose
 * DeleteInstance runs when an owning wrapper is released. Cast and Clone are the shown ways to get
 * wrappers from pointers.
 */
using System;
namespace Occt {
/// <summary>
/// 表示基于<see cref="GeomConvert_BSplineCurveKnotSplitting"/>封装的类
/// </summary>
public unsafe partial class GeomConvert_BSplineCurveKnotSplitting : NativeHandles.KnotSplittingCurveHandle { // unsafe

	public static new global::GeomConvert_BSplineCurveKnotSplitting* To (IntPtr instancePtr) {
		if(instancePtr==IntPtr.Zero) {
			return(global::GeomConvert_BSplineCurveKnotSplitting*)0;
		}

		return (global::GeomConvert_BSplineCurveKnotSplitting*)instancePtr.ToPointer();
	}
	/// <summary>
	/// Both overloads map IntPtr.Zero to null. Each non-zero call creates a fresh wrapper, and
	/// Equals compares wrappers of the same type by pointer, so two Casts of one pointer compare
	/// equal.
	/// </summary>
	public static GeomConvert_BSplineCurveKnotSplitting Cast (IntPtr instance,bool deleteOnFinalize) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_BSplineCurveKnotSplitting((global::GeomConvert_BSplineCurveKnotSplitting*)instance.ToPointer(),
			deleteOnFinalize);
	}
	public static GeomConvert_BSplineCurveKnotSplitting Cast (IntPtr instance) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_BSplineCurveKnotSplitting((global::GeomConvert_BSplineCurveKnotSplitting*)instance.ToPointer());
	}
	/// <summary>
	/// The new wrapper shares the pointer without owning it.
	/// </summary>
	public override object Clone () {
		GeomConvert_BSplineCurveKnotSplitting __retval=new GeomConvert_BSplineCurveKnotSplitting(NativeInstance,false);
		return __retval;
	}
} // class GeomConvert_BSplineCurveKnotSplitting
} // Occt
