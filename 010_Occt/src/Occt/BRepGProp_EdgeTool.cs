/*
 * Turns raw addresses into managed BRepGProp_EdgeTool wrappers. To reinterprets a non-zero IntPtr
 * as the native pointer, and Cast wraps it in a new wrapper. Both map IntPtr.Zero to null.
 */
using System;
using System.Diagnostics.Contracts;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
	public partial class BRepGProp_EdgeTool : EdgeToolBase
	{
		public static unsafe new global::BRepGProp_EdgeTool* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepGProp_EdgeTool*)(void*)instancePtr;
		}
		/// <summary>
		/// deleteOnFinalize goes to the constructor unchanged, and every call makes a new wrapper,
		/// so only one wrapper per address should own it.
		/// </summary>
		public static unsafe BRepGProp_EdgeTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepGProp_EdgeTool result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_EdgeTool((global::BRepGProp_EdgeTool*)(void*)instance, deleteOnFinalize);
			}
			return result;
		}
		public static unsafe BRepGProp_EdgeTool Cast(IntPtr instance)
		{
			BRepGProp_EdgeTool result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_EdgeTool((global::BRepGProp_EdgeTool*)(void*)instance);
			}
			return result;
		}
		/// <summary>
		/// Wraps the same native pointer rather than copying the object. The clone does not own
		/// it.
		/// </summary>
		public unsafe override object Clone()
		{
			// Both wrappers hold the same address, so the clone must not be used once the owning
			// wrapper has released the object.
			return new BRepGProp_EdgeTool(NativeInstance, false);
		}
	}
}
