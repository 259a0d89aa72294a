/*
 * Turns raw pointers into BoundingBoxFloat wrappers and passes clearing, adding and extent queries
 * to the native Bnd_B3f functions in Module1. Each instance member reads the native pointer once,
 * makes one native call and then calls GC.KeepAlive. That call stops finalization from freeing the
 * box during the call.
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
	public partial class BoundingBoxFloat : FloatBoxOwnedBase
	{
		public static unsafe global::Bnd_B3f* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Bnd_B3f*)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero yields null instead of a wrapper around a null box. deleteOnFinalize sets
		/// whether the new wrapper frees the box when disposed.
		/// </summary>
		public static unsafe BoundingBoxFloat Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			global::Bnd_B3f* native_instance = (global::Bnd_B3f*)instance.ToPointer();
			return new BoundingBoxFloat(native_instance, deleteOnFinalize);
		}

		public static unsafe BoundingBoxFloat Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			global::Bnd_B3f* native_instance = (global::Bnd_B3f*)instance.ToPointer();
			return new BoundingBoxFloat(native_instance);
		}

		public override unsafe object Clone()
		{
			// The clone shares the same native box without owning it, so disposing one invalidates
			// the other.
			return new BoundingBoxFloat(NativeInstance, false);
		}

		public unsafe bool IsVoid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reads a float at byte offset 12 of the native box directly. It is widened to
				// double before the comparison with -1E-05, so -1f reports void and 0f does not.
				bool result = *(float*)((byte*)NativeInstance + 12) < -1E-05;
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void Clear()
		{
			Module1.Bnd_B3f_SetVoid(NativeInstance);
			GC.KeepAlive(this);
		}

		public unsafe void Add(BoundingBoxFloat theBox)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			// A null theBox throws NullReferenceException after this box's pointer is read but
			// before anything native runs.
			if (ReferenceEquals(theBox, null))
			{
				throw new NullReferenceException();
			}
			global::Bnd_B3f* native_theBox = theBox.NativeInstance;
			Module1.Bnd_B3f_Add(nativeInstance, native_theBox);
			GC.KeepAlive(this);
		}

		public unsafe void Add(gp_Pnt thePnt)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			// A gp_Pnt is converted with _ToCPP and reinterpreted as gp_XYZ*, so it reaches the
			// same native overload as Add(gp_XYZ).
			global::gp_XYZ* native_thePnt = (global::gp_XYZ*)Module1._ToCPP(thePnt);
			Module1.Bnd_B3f_Add(nativeInstance, native_thePnt);
			GC.KeepAlive(this);
		}

		public unsafe void Add(gp_XYZ thePnt)
		{
			global::Bnd_B3f* nativeInstance = NativeInstance;
			global::gp_XYZ* native_thePnt = Module1._ToCPP(thePnt);
			Module1.Bnd_B3f_Add(nativeInstance, native_thePnt);
			GC.KeepAlive(this);
		}

		public unsafe double SquareExtent
		{
			get
			{
				double result = Module1.Bnd_B3f_SquareExtent(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
