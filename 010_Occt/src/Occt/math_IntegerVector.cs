/*
 * Connects IntPtr values with the managed math_IntegerVector. To yields the raw native pointer,
 * the Cast overloads wrap a non-zero IntPtr in a new managed object, and Clone builds another
 * wrapper over the same native vector.
 */
namespace Occt
{
	using System;
	
	
	public unsafe partial class math_IntegerVector : NativeHandles.IntegerVectorOwner
	{
		
		/// <summary>
		/// 实例化指针
		/// </summary>
		 public static new global::math_IntegerVector* To (System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			// global:: is needed because, inside Occt, the bare name refers to this managed class.
			return ((global::math_IntegerVector*)(instancePtr.ToPointer()));
		}
		
		public static math_IntegerVector Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new math_IntegerVector(((global::math_IntegerVector*)(instance.ToPointer())), deleteOnFinalize);
			
		}
		
		public static math_IntegerVector Cast(IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new math_IntegerVector(((global::math_IntegerVector*)(instance.ToPointer())));
			
		}
		/// <summary>
		/// The copy shares the native pointer but does not own it.
		/// </summary>
		public override object Clone()
		{
			return new math_IntegerVector(this.NativeInstance, false);
		}
	}
}
