/*
 * Gives the managed wrapper for a native GeomConvert_BSplineSurfaceKnotSplitting pointer its
 * release step and its pointer helpers. DeleteInstance frees the native object through
 * Module1.bcmq. To, Cast and Clone turn an IntPtr or a wrapper into a typed pointer or a new
 * wrapper, and IntPtr.Zero maps to null rather than to a wrapper.
 */
using System;

namespace NativeHandles
{
	public abstract partial class KnotSplittingSurfaceHandle : KnotSplittingSurfaceHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::GeomConvert_BSplineSurfaceKnotSplitting* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bcmq(instance, 1u);
				// Nulling the field makes a second call skip the body, so the native object is
				// released only once.
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class GeomConvert_BSplineSurfaceKnotSplitting : NativeHandles.KnotSplittingSurfaceHandle
	{
		unsafe public static global::GeomConvert_BSplineSurfaceKnotSplitting* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			    return null;
			return (global::GeomConvert_BSplineSurfaceKnotSplitting*)instancePtr.ToPointer();
		}
		unsafe public static GeomConvert_BSplineSurfaceKnotSplitting Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return (instance == IntPtr.Zero) ? null : new GeomConvert_BSplineSurfaceKnotSplitting((global::GeomConvert_BSplineSurfaceKnotSplitting*)instance.ToPointer(), deleteOnFinalize);
		}
		unsafe public static GeomConvert_BSplineSurfaceKnotSplitting Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new GeomConvert_BSplineSurfaceKnotSplitting((global::GeomConvert_BSplineSurfaceKnotSplitting*)instance.ToPointer());
		}
	
		unsafe public override object Clone()
		{
			// The clone wraps the same native pointer but does not own it.
			return new GeomConvert_BSplineSurfaceKnotSplitting(NativeInstance, false);
		}
    }
}
