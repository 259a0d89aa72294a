/*
 * Wraps a native curve-approximation object. Cast turns a raw pointer into a wrapper, and Clone
 * hands out a second wrapper that does not own the pointer. The three properties read results by
 * passing NativeInstance to native calls.
 */
using System;
namespace Occt {
/// <summary>
/// 表示基于<see cref="GeomConvert_ApproxCurve"/>封装的类
/// </summary>
public unsafe partial class GeomConvert_ApproxCurve : NativeHandles.GeomConvertApproxCurveHandle { // unsafe

	/// <summary>
	/// The new keyword hides the inherited To, and global:: names the native struct rather than
	/// this class. Zero maps to a null pointer.
	/// </summary>
	public static new global::GeomConvert_ApproxCurve* To (IntPtr instancePtr) {
		if(instancePtr==IntPtr.Zero) {
			return(global::GeomConvert_ApproxCurve*)0;
		}

		return (global::GeomConvert_ApproxCurve*)instancePtr.ToPointer();
	}
	/// <summary>
	/// Zero yields null rather than a wrapper, so callers must check the result.
	/// </summary>
	public static GeomConvert_ApproxCurve Cast (IntPtr instance,bool deleteOnFinalize) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_ApproxCurve((global::GeomConvert_ApproxCurve*)instance.ToPointer(),
			deleteOnFinalize);
	}
	public static GeomConvert_ApproxCurve Cast (IntPtr instance) {
		if(IntPtr.Zero==instance) {
			return null;
		}
		return new GeomConvert_ApproxCurve((global::GeomConvert_ApproxCurve*)instance.ToPointer());
	}

	/// <summary>
	/// The clone wraps the same native pointer without owning it. It does not copy the native
	/// object.
	/// </summary>
	public override object Clone () {
		GeomConvert_ApproxCurve __retval=new GeomConvert_ApproxCurve(NativeInstance,false);
		return __retval;
	}
	public bool IsDone {
		get {
			bool __retval=Module1.bwjp(NativeInstance);
			// Keeps this wrapper reachable until the native call returns, so finalization cannot
			// release the pointer mid-call. The other two getters repeat this step.
			GC.KeepAlive(this);
			return __retval;
		}
	} // IsDone
	public bool HasResult {
		get {
			bool __retval=Module1.bwjo(NativeInstance);
			GC.KeepAlive(this);
			return __retval;
		}
	} // HasResult
	public double MaxError {
		get {
			double __retval=Module1.bwjn(NativeInstance);
			GC.KeepAlive(this);
			return __retval;
		}
	} // MaxError
} // class GeomConvert_ApproxCurve
} // Occt
