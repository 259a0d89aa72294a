/*
 * Exposes a native GC_MakeTrimmedCone through TrimmedConeWrapper, whose base class stores the
 * pointer and handles its release. To converts an IntPtr to a typed pointer; both Cast overloads
 * build a wrapper, and each gives null for IntPtr.Zero. The two-argument Cast forwards
 * deleteOnFinalize, and the one-argument form uses the single-pointer constructor. Value fetches a
 * Geom_RectangularTrimmedSurface through Module1.bvwx and converts it with Module1._ToNET.
 */
using System;
using Occt;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GC_MakeTrimmedCone : NativeHandles.TrimmedConeWrapper
	{
		public static unsafe global::GC_MakeTrimmedCone* To(IntPtr instancePtr)
		{
			bool flag = instancePtr == IntPtr.Zero;
			global::GC_MakeTrimmedCone* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (global::GC_MakeTrimmedCone*)((void*)instancePtr);
			}
			return result;
		}

		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper holding a null pointer, which would report
		/// IsDisposed.
		/// </summary>
		public static unsafe GC_MakeTrimmedCone Cast(IntPtr instance, bool deleteOnFinalize)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeTrimmedCone result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeTrimmedCone((global::GC_MakeTrimmedCone*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe GC_MakeTrimmedCone Cast(IntPtr instance)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeTrimmedCone result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeTrimmedCone((global::GC_MakeTrimmedCone*)((void*)instance));
			}
			return result;
		}

		/// <summary>
		/// The clone shares one native pointer, so disposing this wrapper frees memory the
		/// clone still holds. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new GC_MakeTrimmedCone(NativeInstance, false);
		}

		public unsafe Geom_RectangularTrimmedSurface Value
		{
			get
			{
				Geom_RectangularTrimmedSurface result = Module1._ToNET(Module1.bvwx(NativeInstance));
				// Keeps this wrapper reachable until bvwx returns, so finalization cannot release
				// the native object during the call.
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
