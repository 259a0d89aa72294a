/*
 * Converts raw IntPtr values into typed native IntTools_CommonPrt pointers or managed wrappers,
 * mapping zero to null. Clones share the same pointer.
 */
using System;
using System.Xml.Serialization;



namespace Occt
{
    public partial class IntTools_CommonPrt : NativeHandles.CommonPrtHandle
    {
		#region 类型转换
		public static unsafe global::IntTools_CommonPrt* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntTools_CommonPrt*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Makes no copy of the native object. The given pointer goes straight to the constructor
		/// along with the caller's ownership choice.
		/// </summary>
		public static unsafe global::Occt.IntTools_CommonPrt Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_CommonPrt((global::IntTools_CommonPrt*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Zero returns null, so callers must check the result before use.
		/// </summary>
		public static unsafe global::Occt.IntTools_CommonPrt Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new global::Occt.IntTools_CommonPrt((global::IntTools_CommonPrt*)instance.ToPointer());
		}
		#endregion

/// <summary>
/// The clone wraps the same native pointer, not a copy. The clone does not own it.
/// </summary>
public override unsafe  object Clone(){return new Occt.IntTools_CommonPrt(_NativeInstance, false);}
    }
}
