/*
 * Turns raw addresses into managed BRepGProp_Gauss wrappers. To reinterprets a non-zero IntPtr as
 * the native pointer, and Cast wraps it in a new wrapper. Both map IntPtr.Zero to null. Release of
 * an owned pointer runs through GaussBase.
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
	public partial class BRepGProp_Gauss : GaussBase
	{
		public static unsafe new global::BRepGProp_Gauss* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepGProp_Gauss*)(void*)instancePtr;
		}
		/// <summary>
		/// deleteOnFinalize goes to the constructor unchanged, and every call makes a new wrapper,
		/// so only one wrapper per address should own it.
		/// </summary>
		public static unsafe BRepGProp_Gauss Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepGProp_Gauss result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_Gauss((global::BRepGProp_Gauss*)(void*)instance, deleteOnFinalize);
			}
			return result;
		}
		public static unsafe BRepGProp_Gauss Cast(IntPtr instance)
		{
			BRepGProp_Gauss result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_Gauss((global::BRepGProp_Gauss*)(void*)instance);
			}
			return result;
		}
	}
}
