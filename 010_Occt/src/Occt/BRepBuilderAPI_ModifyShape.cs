/*
 * Turns native addresses into BRepBuilderAPI_ModifyShape pointers or wrappers. To only
 * reinterprets the address, and each Cast call allocates a new wrapper, so two casts of one
 * address give two distinct objects.
 */
using Occt;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	///this  is defines    algorithm  of  modifying  {  Shape }.
	/// </summary>
	public partial class BRepBuilderAPI_ModifyShape  :BRepBuilderAPI_MakeShape
	{
		public static unsafe new global::BRepBuilderAPI_ModifyShape* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (global::BRepBuilderAPI_ModifyShape*) instancePtr.ToPointer();
		}

		public static unsafe new BRepBuilderAPI_ModifyShape Cast(IntPtr instance, [MarshalAs (UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// The flag goes unchanged to the constructor, and a zero address returns null before
			// any wrapper is built.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_ModifyShape((global::BRepBuilderAPI_ModifyShape*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe new BRepBuilderAPI_ModifyShape Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			
			return new BRepBuilderAPI_ModifyShape((global::BRepBuilderAPI_ModifyShape*) instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// Shares this wrapper's native pointer, with false in the deleteOnFinalize slot.
			return new BRepBuilderAPI_ModifyShape(NativeInstance, false);
		}
	}
}
