/*
 * Converts raw IntPtr values into CPnts_MyGaussFunction pointers or managed wrappers, and clones a
 * wrapper by sharing its native object instead of copying it.
 */
using System;

namespace Occt
{
	public partial class CPnts_MyGaussFunction : math_Function
	{
		#region 静态方法
		/// <summary>
		/// Marked new, so it hides the same-named static inherited from math_Function; zero maps to
		/// null and any other value is reinterpreted as this native type.
		/// </summary>
		public static unsafe new global::CPnts_MyGaussFunction* To(System.IntPtr instancePtr)
		{
			if (instancePtr==System.IntPtr.Zero) 
			{
				return null;
			}
			return (global::CPnts_MyGaussFunction*)instancePtr.ToPointer();
		}
		/// <summary>
		/// A zero handle gives null, not a wrapper; deleteOnFinalize goes straight to the
		/// constructor.
		/// </summary>
		public static unsafe new CPnts_MyGaussFunction Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new CPnts_MyGaussFunction((global::CPnts_MyGaussFunction*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// The ownership flag is left to the one-argument constructor.
		/// </summary>
		public static unsafe new CPnts_MyGaussFunction Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new CPnts_MyGaussFunction((global::CPnts_MyGaussFunction*)instance.ToPointer());
			}
		}
		#endregion 

		#region 方法
		public override unsafe object Clone()
		{
			// Shares the native pointer with this instance; the clone is not a copy and does
			// not own it.
			return new CPnts_MyGaussFunction(this.NativeInstance, false);
		}

		#endregion
	}

}
