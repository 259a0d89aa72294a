/*
 * Binds the managed Occt.TopOpeBRepDS_EIR class to the native type of the same name, which the
 * global:: prefix selects, and offers helpers that turn an IntPtr into a raw pointer or a new
 * wrapper.
 */
using System;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
	public unsafe partial class TopOpeBRepDS_EIR : NativeEirOwner
	{
		
		/// <param name = "instancePtr">实例</param>
		public static unsafe new global::TopOpeBRepDS_EIR* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return (global::TopOpeBRepDS_EIR*)0;
			}
			
			return (global::TopOpeBRepDS_EIR*)instancePtr.ToPointer();
		}
		
		/// <param name = "instance">实例</param>
		/// <param name = "deleteOnFinalize">是否沿生命周期清除</param>
		public static unsafe TopOpeBRepDS_EIR Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// A zero pointer returns null instead of a wrapper around nothing.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new TopOpeBRepDS_EIR((global::TopOpeBRepDS_EIR*)(instance.ToPointer()), deleteOnFinalize);
		}
		
		/// <param name = "instance">实例</param>
		public static unsafe TopOpeBRepDS_EIR Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new TopOpeBRepDS_EIR((global::TopOpeBRepDS_EIR*)(instance.ToPointer()));
		}
		
		public unsafe override object Clone()
		{
			// The copy wraps the same native pointer, passing false where Cast passes
			// deleteOnFinalize.
			return new TopOpeBRepDS_EIR(NativeInstance, false);
		}
	}
}
