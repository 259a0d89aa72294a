/*
 * Builds BoundingBoxDouble wrappers from raw pointers and forwards clearing, growth and extent
 * queries to the native Bnd_B3d functions in Module1. Each instance member first reads the native
 * pointer, then makes one native call and ends with GC.KeepAlive. That call keeps the finalizer
 * from freeing the box before native code returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
	public partial class BoundingBoxDouble : DoubleBoxOwnedBase
	{
		public static unsafe global::Bnd_B3d* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Bnd_B3d*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero pointer gives a null reference rather than a wrapper over a null box. The flag
		/// decides whether the new wrapper frees the box on Dispose.
		/// </summary>
		public static unsafe BoundingBoxDouble Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			global::Bnd_B3d* native_instance = (global::Bnd_B3d*)instance.ToPointer();
			return new BoundingBoxDouble(native_instance, deleteOnFinalize);
		}

		public static unsafe BoundingBoxDouble Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			global::Bnd_B3d* native_instance = (global::Bnd_B3d*)instance.ToPointer();
			return new BoundingBoxDouble(native_instance);
		}

		public override unsafe object Clone()
		{
			// The clone shares the same native box but does not own it, so disposing this wrapper
			// leaves the clone pointing at freed memory.
			return new BoundingBoxDouble(NativeInstance, false);
		}

		public unsafe bool IsVoid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reads a double at byte offset 24 of the native box directly instead of calling
				// native code. A stored -1 reports void, while 0 or -1E-06 do not.
				bool result = *(double*)((byte*)NativeInstance + 24) < -1E-05;
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void Clear()
		{
			Module1.Bnd_B3d_SetVoid(NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Add(BoundingBoxDouble theBox)
		{
			global::Bnd_B3d* nativeInstance = NativeInstance;
			// theBox is checked only after this box's pointer is read. A null argument throws
			// NullReferenceException before any native call.
			if (ReferenceEquals(theBox, null))
			{
				throw new NullReferenceException();
			}
			global::Bnd_B3d* native_theBox = theBox.NativeInstance;
			Module1.Bnd_B3d_Add(nativeInstance, native_theBox);
			GC.KeepAlive(this);
		}

		public unsafe void Add(gp_Pnt thePnt)
		{
			global::Bnd_B3d* nativeInstance = NativeInstance;
			// The point is converted with _ToCPP and reinterpreted as gp_XYZ*, so the same native
			// overload as Add(gp_XYZ) handles it.
			global::gp_XYZ* native_thePnt = (global::gp_XYZ*)Module1._ToCPP(thePnt);
			Module1.Bnd_B3d_Add(nativeInstance, native_thePnt);
			GC.KeepAlive(this);
		}

		public unsafe void Add(gp_XYZ thePnt)
		{
			global::Bnd_B3d* nativeInstance = NativeInstance;
			global::gp_XYZ* native_thePnt = Module1._ToCPP(thePnt);
			Module1.Bnd_B3d_Add(nativeInstance, native_thePnt);
			GC.KeepAlive(this);
		}

		public unsafe double SquareExtent
		{
			get
			{
				double result = Module1.Bnd_B3d_SquareExtent(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
