/*
 * Exposes a native GC_MakeTrimmedCylinder through TrimmedCylinderWrapper, whose base class stores
 * the pointer and handles its release. To reinterprets an IntPtr as a typed pointer, and both Cast
 * overloads build a wrapper, each giving null for IntPtr.Zero. The two-argument Cast forwards
 * deleteOnFinalize; the one-argument form uses the single-pointer constructor. Value fetches a
 * Geom_RectangularTrimmedSurface via Module1.bvwz and converts it with Module1._ToNET.
 */
using System;
using Occt;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GC_MakeTrimmedCylinder : NativeHandles.TrimmedCylinderWrapper
	{
		public static unsafe global::GC_MakeTrimmedCylinder* To(IntPtr instancePtr)
		{
			bool flag = instancePtr == IntPtr.Zero;
			global::GC_MakeTrimmedCylinder* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (global::GC_MakeTrimmedCylinder*)((void*)instancePtr);
			}
			return result;
		}

		/// <summary>
		/// IntPtr.Zero yields null instead of a wrapper around a null pointer, which would read as
		/// IsDisposed.
		/// </summary>
		public static unsafe GC_MakeTrimmedCylinder Cast(IntPtr instance, bool deleteOnFinalize)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeTrimmedCylinder result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeTrimmedCylinder((global::GC_MakeTrimmedCylinder*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe GC_MakeTrimmedCylinder Cast(IntPtr instance)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeTrimmedCylinder result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeTrimmedCylinder((global::GC_MakeTrimmedCylinder*)((void*)instance));
			}
			return result;
		}

		/// <summary>
		/// The clone shares one native pointer, so disposing this wrapper frees memory the
		/// clone still holds. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new GC_MakeTrimmedCylinder(NativeInstance, false);
		}

		public unsafe Geom_RectangularTrimmedSurface Value
		{
			get
			{
				Geom_RectangularTrimmedSurface result = Module1._ToNET(Module1.bvwz(NativeInstance));
				// Keeps this wrapper reachable until bvwz has returned, so the finalizer cannot
				// release the native object while it is in use.
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
