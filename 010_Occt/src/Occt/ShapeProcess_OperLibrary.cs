/*
 * Turns raw IntPtr values into ShapeProcess_OperLibrary wrappers, and IntPtr.Zero always gives
 * null. The two-argument Cast lets the caller say whether the wrapper frees the native object. The
 * one-argument Cast leaves that choice to the base constructor. Clone shares the pointer without
 * taking ownership.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class ShapeProcess_OperLibrary : OwnedOperLibraryWrapper
	{
		public unsafe static global::ShapeProcess_OperLibrary* To(IntPtr instancePtr)
		{
			// This is a plain reinterpretation, with no native call and no change of ownership.
			bool flag = instancePtr == IntPtr.Zero;
			global::ShapeProcess_OperLibrary* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (global::ShapeProcess_OperLibrary*)((void*)instancePtr);
			}
			return result;
		}

		public unsafe static ShapeProcess_OperLibrary Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Zero yields null rather than a wrapper around a null pointer, so callers must test
			// the result for null.
			bool flag = instance == IntPtr.Zero;
			ShapeProcess_OperLibrary result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new ShapeProcess_OperLibrary((global::ShapeProcess_OperLibrary*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static ShapeProcess_OperLibrary Cast(IntPtr instance)
		{
			bool flag = instance == IntPtr.Zero;
			ShapeProcess_OperLibrary result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new ShapeProcess_OperLibrary((global::ShapeProcess_OperLibrary*)instance.ToPointer());
			}
			return result;
		}

		/// <summary>
		/// The clone wraps the same pointer without owning it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new ShapeProcess_OperLibrary(this.NativeInstance, false);
		}

		public unsafe static void Init()
		{
			Module1.caud();
		}
	}
}
