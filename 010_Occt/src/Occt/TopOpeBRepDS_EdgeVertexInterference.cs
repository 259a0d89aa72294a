/*
 * Extends the managed TopOpeBRepDS_ShapeShapeInterference wrapper for the native
 * TopOpeBRepDS_EdgeVertexInterference type. The static To hides the inherited one with new, so its
 * result is typed as this native type, and the Cast overloads build wrappers from an IntPtr.
 */
using System;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
	public unsafe partial class TopOpeBRepDS_EdgeVertexInterference : TopOpeBRepDS_ShapeShapeInterference
	{
		
		/// <param name = "instancePtr">实例</param>
		public static unsafe new global::TopOpeBRepDS_EdgeVertexInterference* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return (global::TopOpeBRepDS_EdgeVertexInterference*)0;
			}
			
			return (global::TopOpeBRepDS_EdgeVertexInterference*)instancePtr.ToPointer();
		}
		
		/// <param name = "instance">实例</param>
		/// <param name = "deleteOnFinalize">是否沿生命周期清除</param>
		public static unsafe TopOpeBRepDS_EdgeVertexInterference Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// IntPtr.Zero gives null, so callers must check the result before use.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new TopOpeBRepDS_EdgeVertexInterference((global::TopOpeBRepDS_EdgeVertexInterference*)(instance.ToPointer()), deleteOnFinalize);
		}
		
		/// <param name = "instance">实例</param>
		public static unsafe TopOpeBRepDS_EdgeVertexInterference Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new TopOpeBRepDS_EdgeVertexInterference((global::TopOpeBRepDS_EdgeVertexInterference*)(instance.ToPointer()));
		}
		
		public unsafe override object Clone()
		{
			// Clone makes a second wrapper on the same native pointer, passing false in the
			// position where Cast passes deleteOnFinalize.
			return new TopOpeBRepDS_EdgeVertexInterference(NativeInstance, false);
		}
	}
}
