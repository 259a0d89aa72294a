/*
 * Supplies the DeleteInstance that BezierCurveHandleBase calls for owning wrappers. It makes two
 * native calls on the stored pointer, then zeroes the field so that IsDisposed reports true.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Security;
using NativeHandles;
using opencascade;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_BSplineCurveToBezierCurve"/>封装的类
/// </summary>
public abstract partial class BezierCurveHandle : NativeHandles.BezierCurveHandleBase { // unsafe

	protected override unsafe void DeleteInstance() {
		GeomConvert_BSplineCurveToBezierCurve* aq_ptr=_NativeInstance;
		if(IntPtr.Zero==(IntPtr)aq_ptr) {
			return;
		}
		// Unlike the surface handle, this passes the pointer with no byte offset.
		Module1.aosx((opencascade.BSplineCurveHandle*)aq_ptr);
		Module1.bpiv((void*)aq_ptr);
			_NativeInstance=(GeomConvert_BSplineCurveToBezierCurve*)0;
	}
} // class BezierCurveHandle
} // NativeHandles
