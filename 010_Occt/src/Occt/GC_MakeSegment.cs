/*
 * Wraps a native GC_MakeSegment pointer in a GC_Root-derived object. To and the Cast overloads
 * turn an IntPtr into a typed pointer or a wrapper, giving null for IntPtr.Zero, and Value returns
 * the resulting Geom_TrimmedCurve through Module1.bvwq.
 */
using System;
using Occt;
using System.Xml.Serialization;

namespace Occt
{
	public partial class GC_MakeSegment : GC_Root
	{
		public static unsafe global::GC_MakeSegment* To(IntPtr instancePtr)
		{
			bool flag = instancePtr == IntPtr.Zero;
			global::GC_MakeSegment* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (global::GC_MakeSegment*)((void*)instancePtr);
			}
			return result;
		}

		/// <summary>
		/// Returns null instead of a wrapper around a null pointer; otherwise deleteOnFinalize is
		/// passed to the two-argument constructor.
		/// </summary>
		public static unsafe GC_MakeSegment Cast(IntPtr instance, bool deleteOnFinalize)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeSegment result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeSegment((global::GC_MakeSegment*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		/// <summary>
		/// Uses the single-pointer constructor, with no ownership argument.
		/// </summary>
		public static unsafe GC_MakeSegment Cast(IntPtr instance)
		{
			bool flag = instance == IntPtr.Zero;
			GC_MakeSegment result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new GC_MakeSegment((global::GC_MakeSegment*)((void*)instance));
			}
			return result;
		}

		/// <summary>
		/// Shares the native pointer rather than copying it, passing false where Cast passes
		/// deleteOnFinalize.
		/// </summary>
		public override unsafe object Clone()
		{
			return new GC_MakeSegment(NativeInstance, false);
		}

		public unsafe Geom_TrimmedCurve Value
		{
			get
			{
				Geom_TrimmedCurve result = Module1._ToNET(Module1.bvwq(NativeInstance));
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
