using System;
namespace Occt {
/// <summary>
/// 表示基于<see cref="GeomConvert_ApproxSurface"/>封装的类
/// </summary>
public unsafe partial class GeomConvert_ApproxSurface : NativeHandles.ApproxSurfaceHandle { // unsafe

	/// <summary>
	/// Hides the base To. Zero gives a null pointer.
	/// </summary>
	public static new global::GeomConvert_ApproxSurface* To (IntPtr instancePtr) {
		if(instancePtr==IntPtr.Zero) {
			return(global::GeomConvert_ApproxSurface*)0;
		}

		return (global::GeomConvert_ApproxSurface*)instancePtr.ToPointer();
	}
	/// <summary>
	/// Returns null for zero, so callers never get a wrapper that is already disposed.
	/// </summary>
	public static GeomConvert_ApproxSurface Cast (IntPtr instance,bool deleteOnFinalize) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_ApproxSurface((global::GeomConvert_ApproxSurface*)instance.ToPointer(),
			deleteOnFinalize);
	}
	/// <summary>
	/// The wrapper returned owns the pointer.
	/// </summary>
	public static GeomConvert_ApproxSurface Cast (IntPtr instance) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_ApproxSurface((global::GeomConvert_ApproxSurface*)instance.ToPointer());
	}
	/// <summary>
	/// Shares the same native pointer without owning it. No native copy is made.
	/// </summary>
	public override object Clone () {
		GeomConvert_ApproxSurface __retval=new GeomConvert_ApproxSurface(NativeInstance,false);
		return __retval;
	}
} // class GeomConvert_ApproxSurface
} // Occt
