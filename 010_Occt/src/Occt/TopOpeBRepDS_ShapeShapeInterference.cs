/*
 * Maps the managed TopOpeBRepDS_ShapeShapeInterference class, built on
 * NativeShapeInterferenceWrapper, onto its native type, and serves as the base of the edge-vertex
 * wrapper. To gives a typed raw pointer, and Cast returns a new wrapper or null.
 */
using System;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
	public unsafe partial class TopOpeBRepDS_ShapeShapeInterference : NativeShapeInterferenceWrapper
	{
		
		/// <param name = "instancePtr">实例</param>
		public static unsafe new global::TopOpeBRepDS_ShapeShapeInterference* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return (global::TopOpeBRepDS_ShapeShapeInterference*)0;
			}
			
			return (global::TopOpeBRepDS_ShapeShapeInterference*)instancePtr.ToPointer();
		}
		
		/// <param name = "instance">实例</param>
		/// <param name = "deleteOnFinalize">是否沿生命周期清除</param>
		public static unsafe TopOpeBRepDS_ShapeShapeInterference Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// For IntPtr.Zero the result is null, not a wrapper.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new TopOpeBRepDS_ShapeShapeInterference((global::TopOpeBRepDS_ShapeShapeInterference*)(instance.ToPointer()), deleteOnFinalize);
		}
		
		/// <param name = "instance">实例</param>
		public static unsafe TopOpeBRepDS_ShapeShapeInterference Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new TopOpeBRepDS_ShapeShapeInterference((global::TopOpeBRepDS_ShapeShapeInterference*)(instance.ToPointer()));
		}
		
		public unsafe override object Clone()
		{
			// Both the clone and this wrapper point at one native object; the clone receives false
			// as its second constructor argument.
			return new TopOpeBRepDS_ShapeShapeInterference(NativeInstance, false);
		}
	}
}
