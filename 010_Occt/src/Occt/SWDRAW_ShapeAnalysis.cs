using System;
using System.Runtime;

using Occt;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Interface linking ShapeAnalysis with DRAW for test purposes
	/// </summary>
	public partial class SWDRAW_ShapeAnalysis : NativeHandles.ShapeAnalysisHandle
	{
		//转换方法
		#region Operator

		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeAnalysis instance, to a pointer of the same type.
		/// </summary>
		/// <param name="instancePtr">The native pointer to convert.</param>
		public new static unsafe global::SWDRAW_ShapeAnalysis* To(IntPtr instancePtr)
		{
			// A zero IntPtr maps to a null native pointer instead of being converted.
			if (instancePtr == IntPtr.Zero)
				return (global::SWDRAW_ShapeAnalysis*)0;
			return (global::SWDRAW_ShapeAnalysis*)instancePtr.ToPointer();
		}//ToPointer

		#endregion

		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeAnalysis instance, to a SWDRAW_ShapeAnalysis, with deleteOnFinalize value determining  whether or not the resulting object should actually destroy the native object when it is garbage collected by the CLI. 
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="deleteOnFinalize"></param>
		public static unsafe SWDRAW_ShapeAnalysis Cast(IntPtr instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero handle returns null, so no wrapper ever holds a null pointer from this path.
			if (instance == IntPtr.Zero)
				return null;
			// With deleteOnFinalize false the wrapper borrows the native object and leaves its
			// release to another owner.
			return new SWDRAW_ShapeAnalysis((global::SWDRAW_ShapeAnalysis*)instance.ToPointer(), deleteOnFinalize);
		}//Cast

		//转换方法
		#region Operator



		/// <summary>
		/// Converts an unmanaged pointer to a native SWDRAW_ShapeAnalysis instance, to a SWDRAW_ShapeAnalysis.        
		/// </summary>
		/// <param name="instance"></param>
		public static unsafe SWDRAW_ShapeAnalysis Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			// The one-argument base constructor sets delete-on-finalize, so this wrapper takes
			// ownership and frees the native object on dispose.
			return new SWDRAW_ShapeAnalysis((global::SWDRAW_ShapeAnalysis*)instance.ToPointer());
		}//Cast
		#endregion

		/// <summary>
		/// Creates a copy of this SWDRAW_ShapeAnalysis.
		/// </summary>
		public override unsafe object Clone()
		{
			// The new wrapper holds the same native pointer without owning it.
			var ret = new SWDRAW_ShapeAnalysis(NativeInstance, false);
			return ret;
		}

	}//SWDRAW_ShapeAnalysis
}//namespace
