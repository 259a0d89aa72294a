/*
 * Wraps a native BRepGProp_UFunction. To and Cast turn raw addresses into wrappers, mapping
 * IntPtr.Zero to null. The two setters write straight into the native object at fixed byte offsets
 * instead of calling Module1, so the native layout and these numbers must change together.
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
	public partial class BRepGProp_UFunction : math_Function
	{
		public static unsafe new global::BRepGProp_UFunction* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepGProp_UFunction*)(void*)instancePtr;
		}
		public static unsafe BRepGProp_UFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepGProp_UFunction result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_UFunction((global::BRepGProp_UFunction*)(void*)instance, deleteOnFinalize);
			}
			return result;
		}
		public static unsafe BRepGProp_UFunction Cast(IntPtr instance)
		{
			BRepGProp_UFunction result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_UFunction((global::BRepGProp_UFunction*)(void*)instance);
			}
			return result;
		}
		/// <summary>
		/// Wraps the same native pointer rather than copying. The clone does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new BRepGProp_UFunction(NativeInstance, false);
		}
		/// <summary>
		/// The enum is stored as its int value at offset 320, so managed and native enum numbering
		/// must agree.
		/// </summary>
		public unsafe void SetValueType(GProp_ValueType theType)
		{
			*(int*)((nint)NativeInstance + 320L) = (int)theType;
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Stores the double at offset 312 with no other effect, so the wrapper must hold a live
		/// native object.
		/// </summary>
		public unsafe void SetVParam(double theVParam)
		{
			*(double*)((nint)NativeInstance + 312L) = theVParam;
			GC.KeepAlive(this);
		}
	}
}
