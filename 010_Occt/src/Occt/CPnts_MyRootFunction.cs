/*
 * Converts raw IntPtr values into CPnts_MyRootFunction pointers or managed wrappers, and clones a
 * wrapper by sharing its native object instead of copying it.
 */
using System;

namespace Occt
{
	public partial class CPnts_MyRootFunction : math_FunctionWithDerivative
	{
		#region 静态方法
		/// <summary>
		/// Marked new, so it hides the same-named static from math_FunctionWithDerivative; zero
		/// maps to null and other values are reinterpreted as this native type.
		/// </summary>
		public static unsafe new global::CPnts_MyRootFunction* To(System.IntPtr instancePtr)
		{
			if (instancePtr==System.IntPtr.Zero) 
			{
				return null;
			}
			return (global::CPnts_MyRootFunction*)instancePtr.ToPointer();
		}
		/// <summary>
		/// A zero handle gives null, not a wrapper; deleteOnFinalize goes straight to the
		/// constructor.
		/// </summary>
		public static unsafe new CPnts_MyRootFunction Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new CPnts_MyRootFunction((global::CPnts_MyRootFunction*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		/// <summary>
		/// The ownership flag is left to the one-argument constructor.
		/// </summary>
		public static unsafe new CPnts_MyRootFunction Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				return new CPnts_MyRootFunction((global::CPnts_MyRootFunction*)instance.ToPointer());
			}
		}
		#endregion 

		#region 方法
		public override unsafe object Clone()
		{
			// Shares the native pointer with this instance; the clone is not a copy and does
			// not own it.
			return new CPnts_MyRootFunction(this.NativeInstance, false);
		}

		#endregion
	}

}
