/*
 * Supplies the native teardown that the base class runs through DeleteInstance when an owning
 * wrapper is released or given a different pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Security;
using NativeHandles;
using opencascade;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_ApproxSurface"/>封装的类
/// </summary>
public abstract partial class ApproxSurfaceHandle : NativeHandles.ApproxSurfaceHandleBase { // unsafe

	protected override unsafe void DeleteInstance() {
		GeomConvert_ApproxSurface* aq_ptr=_NativeInstance;
		// A zero field leaves nothing to tear down, so SetInstance on a wrapper that is already
		// cleared makes no native calls.
		if(IntPtr.Zero==(IntPtr)aq_ptr) {
			return;
		}
		Module1.aove((opencascade.BSplineCurvesNative*)((byte*)aq_ptr+4));
		Module1.bpiv((void*)aq_ptr);
			_NativeInstance=(GeomConvert_ApproxSurface*)0;
	}
} // class ApproxSurfaceHandle
} // NativeHandles
