/*
 * Wraps a native BRepGProp_TFunction. Init is forwarded to Module1.btnp, and every other member
 * reads or writes fields of the native object directly at fixed byte offsets, with no native call.
 * The offsets match only one native layout, so the native class and these numbers must change
 * together.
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
	public partial class BRepGProp_TFunction : math_Function
	{
		public static unsafe new global::BRepGProp_TFunction* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepGProp_TFunction*)(void*)instancePtr;
		}
		public static unsafe BRepGProp_TFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepGProp_TFunction result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_TFunction((global::BRepGProp_TFunction*)(void*)instance, deleteOnFinalize);
			}
			return result;
		}
		public static unsafe BRepGProp_TFunction Cast(IntPtr instance)
		{
			BRepGProp_TFunction result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new BRepGProp_TFunction((global::BRepGProp_TFunction*)(void*)instance);
			}
			return result;
		}
		/// <summary>
		/// Wraps the same native pointer rather than copying. The clone does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new BRepGProp_TFunction(NativeInstance, false);
		}
		public unsafe void Init()
		{
			Module1.btnp(NativeInstance);
			GC.KeepAlive(this);
		}
		public unsafe void SetNbKronrodPoints(int theNbPoints)
		{
			global::BRepGProp_TFunction* nativeInstance = NativeInstance;
			int num;
			// An even count is raised to the next odd one and an odd count is kept. For example,
			// 10 becomes 11, 7 stays 7, and -4 becomes -3 because -4 % 2 is 0.
			if (theNbPoints % 2 == 0)
			{
				num = theNbPoints + 1;
			}
			else
			{
				num = theNbPoints;
			}
			*(int*)((nint)nativeInstance + 656L) = num;
			GC.KeepAlive(this);
		}
		/// <summary>
		/// The same enum value is stored as an int at both offsets 648 and 600, and both writes are
		/// part of setting the type.
		/// </summary>
		public unsafe void SetValueType(GProp_ValueType aType)
		{
			global::BRepGProp_TFunction* nativeInstance = NativeInstance;
			*(int*)((nint)nativeInstance + 648L) = (int)aType;
			*(int*)((nint)nativeInstance + 600L) = (int)aType;
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Writes the double in place at offset 616, so the wrapper must hold a live native object
		/// when called.
		/// </summary>
		public unsafe void SetTolerance(double aTol)
		{
			*(double*)((nint)NativeInstance + 616L) = aTol;
			GC.KeepAlive(this);
		}
		public unsafe double ErrorReached
		{
			get
			{
				// Read straight from native memory at offset 632, and AbsolutError below reads
				// offset 640 the same way.
				double result = *(double*)((nint)NativeInstance + 632L);
				GC.KeepAlive(this);
				return result;
			}
		}
		public unsafe double AbsolutError
		{
			get
			{
				double result = *(double*)((nint)NativeInstance + 640L);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
