/*
 * Converts raw IntPtr values into typed native IntTools_CurveRangeLocalizeData pointers or managed
 * wrappers, with zero mapped to null. Clones share the pointer.
 */
using System;
using System.Xml.Serialization;



namespace Occt
{
    public partial class IntTools_CurveRangeLocalizeData : NativeHandles.CurveRangeDataHandle
    {
		#region 类型转换
		public static unsafe global::IntTools_CurveRangeLocalizeData* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntTools_CurveRangeLocalizeData*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Makes no copy of the native object. The pointer and the caller's deleteOnFinalize choice
		/// pass straight to the constructor.
		/// </summary>
		public static unsafe global::Occt.IntTools_CurveRangeLocalizeData Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_CurveRangeLocalizeData((global::IntTools_CurveRangeLocalizeData*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Ownership is left to the one-argument constructor, and zero gives null rather than a
		/// wrapper.
		/// </summary>
		public static unsafe global::Occt.IntTools_CurveRangeLocalizeData Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_CurveRangeLocalizeData((global::IntTools_CurveRangeLocalizeData*)instance.ToPointer());
		}
		#endregion

/// <summary>
/// The clone shares the native pointer. The clone does not own it.
/// </summary>
public override unsafe  object Clone(){return new Occt.IntTools_CurveRangeLocalizeData(_NativeInstance, false);}
    }
}
