/*
 * Connects IntPtr values with the managed math_Matrix. To yields the native pointer, Cast wraps a
 * non-zero IntPtr in a new managed object, and Clone creates a second wrapper over the same
 * matrix.
 */
namespace Occt
{
	using System;
	
	
	public unsafe partial class math_Matrix : NativeHandles.MatrixOwner
	{
		
		/// <summary>
		/// 实例化指针
		/// </summary>
		 public static new global::math_Matrix* To (System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			return ((global::math_Matrix*)(instancePtr.ToPointer()));
		}
		
		public static math_Matrix Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// Zero yields null rather than a wrapper around a null pointer, so callers must check
			// the result.
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new math_Matrix(((global::math_Matrix*)(instance.ToPointer())), deleteOnFinalize);
			
		}
		
		public static math_Matrix Cast(IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new math_Matrix(((global::math_Matrix*)(instance.ToPointer())));
			
		}
		/// <summary>
		/// The copy shares the native pointer but does not own it.
		/// </summary>
		public override object Clone()
		{
			return new math_Matrix(this.NativeInstance, false);
		}
		
	}
}
