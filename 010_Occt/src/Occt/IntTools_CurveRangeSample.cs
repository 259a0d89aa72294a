/*
 * Converts raw IntPtr values into typed IntTools_CurveRangeSample pointers or managed wrappers,
 * with zero mapped to null.
 */
using System;
using System.Xml.Serialization;



namespace Occt
{
    public partial class IntTools_CurveRangeSample : Occt.IntTools_BaseRangeSample
    {
		#region 类型转换
		public static unsafe global::IntTools_CurveRangeSample* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntTools_CurveRangeSample*)instancePtr.ToPointer();
		}
		/// <summary>
		/// The caller decides whether the new wrapper frees the native object on release.
		/// </summary>
		public static unsafe global::Occt.IntTools_CurveRangeSample Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_CurveRangeSample((global::IntTools_CurveRangeSample*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe global::Occt.IntTools_CurveRangeSample Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_CurveRangeSample((global::IntTools_CurveRangeSample*)instance.ToPointer());
		}
		#endregion

/// <summary>
/// Casts the inherited pointer field to this type and passes false. The clone therefore shares the
/// native object without owning it.
/// </summary>
public override unsafe  object Clone(){return new Occt.IntTools_CurveRangeSample((global::IntTools_CurveRangeSample*)_NativeInstance, false);}
    }
}
