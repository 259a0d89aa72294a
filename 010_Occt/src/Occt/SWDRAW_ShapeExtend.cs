using System;
using System.Runtime;

using Occt;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Interface linking ShapeExtend for test purposes
	/// </summary>
	public partial class SWDRAW_ShapeExtend : NativeHandles.ShapeExtendHandle
	{
		//转换方法
		#region Operator

		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeExtend instance, to a pointer of the same type.
		/// </summary>
		/// <param name="instancePtr">The native pointer to convert.</param>
		public new static unsafe global::SWDRAW_ShapeExtend* To(IntPtr instancePtr)
		{
			// A zero IntPtr becomes a null native pointer.
			if (instancePtr == IntPtr.Zero)
				return (global::SWDRAW_ShapeExtend*)0;
			return (global::SWDRAW_ShapeExtend*)instancePtr.ToPointer();
		}//ToPointer

		#endregion

		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeExtend instance, to a SWDRAW_ShapeExtend, with deleteOnFinalize value determining  whether or not the resulting object should actually destroy the native object when it is garbage collected by the CLI. 
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="deleteOnFinalize"></param>
		public static unsafe SWDRAW_ShapeExtend Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero handle returns null.
			if (instance == IntPtr.Zero)
				return null;
			// With deleteOnFinalize false the wrapper borrows the native object and never frees
			// it.
			return new SWDRAW_ShapeExtend((global::SWDRAW_ShapeExtend*)instance.ToPointer(), deleteOnFinalize);
		}//Cast

		//转换方法
		#region Operator



		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeExtend instance, to a SWDRAW_ShapeExtend.        
		/// </summary>
		/// <param name="instance"></param>
		public static unsafe SWDRAW_ShapeExtend Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			// The one-argument constructor takes ownership of the native object.
			return new SWDRAW_ShapeExtend((global::SWDRAW_ShapeExtend*)instance.ToPointer());
		}//Cast
		#endregion

		/// <summary>
		/// Creates a copy of this SWDRAW_ShapeExtend.
		/// </summary>
		public override unsafe object Clone()
		{
			// The copy shares the native pointer without owning it.
			var ret = new SWDRAW_ShapeExtend(NativeInstance, false);
			return ret;
		}

	}//SWDRAW_ShapeExtend
}//namespace
