using System;
using System.Runtime;

using Occt;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Interface linking toosl of ShapeCustom package with DRAW for test purposes
	/// </summary>
	public partial class SWDRAW_ShapeCustom : NativeHandles.ShapeCustomHandle
	{
		//转换方法
		#region Operator

		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeCustom instance, to a pointer of the same type.
		/// </summary>
		/// <param name="instancePtr">The native pointer to convert.</param>
		public new static unsafe global::SWDRAW_ShapeCustom* To(IntPtr instancePtr)
		{
			// A zero IntPtr becomes a null native pointer.
			if (instancePtr == IntPtr.Zero)
				return (global::SWDRAW_ShapeCustom*)0;
			return (global::SWDRAW_ShapeCustom*)instancePtr.ToPointer();
		}//ToPointer

		#endregion

		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeCustom instance, to a SWDRAW_ShapeCustom, with deleteOnFinalize value determining  whether or not the resulting object should actually destroy the native object when it is garbage collected by the CLI. 
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="deleteOnFinalize"></param>
		public static unsafe SWDRAW_ShapeCustom Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero handle returns null instead of an empty wrapper.
			if (instance == IntPtr.Zero)
				return null;
			// With deleteOnFinalize false the wrapper only borrows the native object.
			return new SWDRAW_ShapeCustom((global::SWDRAW_ShapeCustom*)instance.ToPointer(), deleteOnFinalize);
		}//Cast

		//转换方法
		#region Operator



		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeCustom instance, to a SWDRAW_ShapeCustom.        
		/// </summary>
		/// <param name="instance"></param>
		public static unsafe SWDRAW_ShapeCustom Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			// The one-argument constructor takes ownership, so disposing this wrapper frees the
			// native object.
			return new SWDRAW_ShapeCustom((global::SWDRAW_ShapeCustom*)instance.ToPointer());
		}//Cast
		#endregion

		/// <summary>
		/// Creates a copy of this SWDRAW_ShapeCustom.
		/// </summary>
		public override unsafe object Clone()
		{
			// Both wrappers share one native pointer; the clone does not own it.
			var ret = new SWDRAW_ShapeCustom(NativeInstance, false);
			return ret;
		}

	}//SWDRAW_ShapeCustom
}//namespace
