/*
 * Converts raw IntPtr values into typed native IntTools_BeanFaceIntersector pointers, or into
 * managed wrappers around them. A zero pointer becomes null instead of a wrapper.
 */
using System;
using System.Xml.Serialization;



namespace Occt
{
    public partial class IntTools_BeanFaceIntersector : NativeHandles.FaceIntersectorOwner
    {
		#region 类型转换
		public static unsafe global::IntTools_BeanFaceIntersector* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntTools_BeanFaceIntersector*)instancePtr.ToPointer();
		}
		/// <summary>
		/// The caller chooses whether the new wrapper frees the native object on release.
		/// </summary>
		public static unsafe global::Occt.IntTools_BeanFaceIntersector Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_BeanFaceIntersector((global::IntTools_BeanFaceIntersector*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Leaves ownership to the one-argument constructor. A zero pointer gives null, so callers
		/// must check the result.
		/// </summary>
		public static unsafe global::Occt.IntTools_BeanFaceIntersector Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_BeanFaceIntersector((global::IntTools_BeanFaceIntersector*)instance.ToPointer());
		}
		#endregion

    }
}
