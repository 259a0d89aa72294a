/*
 * Converts raw addresses into Geom2dGcc_FunctionTanCuPnt wrappers: To yields the bare native
 * pointer, Cast wraps it, returning null for IntPtr.Zero, and Clone makes a second wrapper over
 * the same native object.
 */
namespace Occt
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public partial class Geom2dGcc_FunctionTanCuPnt : NativeHandles.FunctionTanCuPntHandle
	{
		/// <summary>
		/// global:: picks the native type of the same name instead of this managed class.
		/// </summary>
		public unsafe new static global::Geom2dGcc_FunctionTanCuPnt* To(IntPtr instancePtr)
		{
			IntPtr pointer = instancePtr;
			global::Geom2dGcc_FunctionTanCuPnt* result;
			if (pointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = (global::Geom2dGcc_FunctionTanCuPnt*)((void*)pointer);
			}
			return result;
		}

		public unsafe static Geom2dGcc_FunctionTanCuPnt Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Geom2dGcc_FunctionTanCuPnt result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// The caller's deleteOnFinalize is handed to the constructor unchanged.
				result = new Geom2dGcc_FunctionTanCuPnt((global::Geom2dGcc_FunctionTanCuPnt*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static Geom2dGcc_FunctionTanCuPnt Cast(IntPtr instance)
		{
			Geom2dGcc_FunctionTanCuPnt result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Geom2dGcc_FunctionTanCuPnt((global::Geom2dGcc_FunctionTanCuPnt*)((void*)instance));
			}
			return result;
		}

		public unsafe override object Clone()
		{
			// Passes false where Cast passes deleteOnFinalize, over the pointer from
			// NativeInstance.
			return new Geom2dGcc_FunctionTanCuPnt(this.NativeInstance, false);
		}
	}
}
