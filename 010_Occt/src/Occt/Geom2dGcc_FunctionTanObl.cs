/*
 * Turns raw addresses into Geom2dGcc_FunctionTanObl wrappers: To returns the typed native pointer,
 * Cast wraps a non-zero address and gives null for IntPtr.Zero, and Clone wraps the same native
 * object again.
 */
namespace Occt
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public partial class Geom2dGcc_FunctionTanObl : NativeHandles.FunctionTanOblWrapperBase
	{
		/// <summary>
		/// global:: selects the native struct rather than this same-named managed class.
		/// </summary>
		public unsafe new static global::Geom2dGcc_FunctionTanObl* To(IntPtr instancePtr)
		{
			IntPtr pointer = instancePtr;
			global::Geom2dGcc_FunctionTanObl* result;
			if (pointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = (global::Geom2dGcc_FunctionTanObl*)((void*)pointer);
			}
			return result;
		}

		public unsafe static Geom2dGcc_FunctionTanObl Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Geom2dGcc_FunctionTanObl result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Geom2dGcc_FunctionTanObl((global::Geom2dGcc_FunctionTanObl*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static Geom2dGcc_FunctionTanObl Cast(IntPtr instance)
		{
			Geom2dGcc_FunctionTanObl result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// The single-argument constructor decides ownership here.
				result = new Geom2dGcc_FunctionTanObl((global::Geom2dGcc_FunctionTanObl*)((void*)instance));
			}
			return result;
		}

		public unsafe override object Clone()
		{
			// Passes false in the slot where Cast passes deleteOnFinalize, sharing the pointer
			// from NativeInstance.
			return new Geom2dGcc_FunctionTanObl(this.NativeInstance, false);
		}
	}
}
