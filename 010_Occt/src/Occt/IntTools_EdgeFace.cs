/*
 * Converts raw IntPtr values into typed native IntTools_EdgeFace pointers or managed wrappers,
 * mapping zero to null. Clones share the pointer.
 */
using System;
using System.Xml.Serialization;



namespace Occt
{
    public partial class IntTools_EdgeFace : NativeHandles.EdgeFaceHandle
    {
		#region 类型转换
		public static unsafe global::IntTools_EdgeFace* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntTools_EdgeFace*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Makes no copy of the native object. The pointer and the caller's ownership choice go
		/// straight to the constructor.
		/// </summary>
		public static unsafe global::Occt.IntTools_EdgeFace Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_EdgeFace((global::IntTools_EdgeFace*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// A zero pointer gives null, so callers must check the result.
		/// </summary>
		public static unsafe global::Occt.IntTools_EdgeFace Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_EdgeFace((global::IntTools_EdgeFace*)instance.ToPointer());
		}
		#endregion

/// <summary>
/// The clone shares the native pointer but does not own it.
/// </summary>
public override unsafe  object Clone(){return new Occt.IntTools_EdgeFace(_NativeInstance, false);}
    }
}
