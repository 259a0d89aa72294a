/*
 * Turns raw native addresses into typed BRepBuilderAPI_GTransform pointers or managed wrappers. To
 * only reinterprets the address, while each Cast call builds a new wrapper object. Clone gives a
 * second wrapper over the same native object.
 */
using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///this  class provides a framework  for performing   General (3d) transformations  of a   {  Shape } and the underlying geometry.
	/// </summary>
	public partial class BRepBuilderAPI_GTransform  :BRepBuilderAPI_ModifyShape
	{
		public static unsafe new global::BRepBuilderAPI_GTransform* To(IntPtr instancePtr)
		{
			// A zero address maps to null, so callers must check for null before use.
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_GTransform*) instancePtr.ToPointer();
		}

		public static unsafe new BRepBuilderAPI_GTransform Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_GTransform((global::BRepBuilderAPI_GTransform*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new BRepBuilderAPI_GTransform Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_GTransform((global::BRepBuilderAPI_GTransform*) instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone reuses this pointer and passes false where Cast passes deleteOnFinalize.
			return new BRepBuilderAPI_GTransform(NativeInstance, false);
		}
	}
}
