/*
 * Connects IntPtr values with the managed AppDef_Variational. To yields the raw native pointer,
 * the Cast overloads wrap a non-zero IntPtr in a new managed object, and Clone builds another
 * wrapper over the same native object.
 */
namespace Occt
{
	using System;
	
	
	public unsafe partial class AppDef_Variational : NativeHandles.AppDefVariationalOwner
	{
		
		/// <summary>
		/// 实例化指针
		/// </summary>
		 public static new global::AppDef_Variational* To (System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
			{
				return null;
			}
			// global:: is required because, inside Occt, the bare name means this managed class
			// rather than the native type.
			return ((global::AppDef_Variational*)(instancePtr.ToPointer()));
		}
		
		public static AppDef_Variational Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new AppDef_Variational(((global::AppDef_Variational*)(instance.ToPointer())), deleteOnFinalize);
			
		}
		
		public static AppDef_Variational Cast(IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
			{
				return null;
			}
			return new AppDef_Variational(((global::AppDef_Variational*)(instance.ToPointer())));
			
		}
		/// <summary>
		/// The new wrapper holds the same native pointer without owning it.
		/// </summary>
		public override object Clone()
		{
			return new AppDef_Variational(this.NativeInstance, false);
		}
		
	}
}
