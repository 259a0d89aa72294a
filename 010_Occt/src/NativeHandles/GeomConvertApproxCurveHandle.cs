/*
 * Releases the native GeomConvert_ApproxCurve owned by this wrapper and clears the stored pointer;
 * a null pointer returns at once.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Security;
using NativeHandles;
using opencascade;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_ApproxCurve"/>封装的类
/// </summary>
public abstract partial class GeomConvertApproxCurveHandle : NativeHandles.ApproxCurveHandleBase { // unsafe

	protected override unsafe void DeleteInstance() {
		GeomConvert_ApproxCurve* aq_ptr=_NativeInstance;
		if(IntPtr.Zero==(IntPtr)aq_ptr) {
			return;
		}
		// Module1.aosx runs on the BSplineCurveHandle at byte offset 4 before Module1.bpiv
		// receives the object's start address.
		Module1.aosx((opencascade.BSplineCurveHandle*)((byte*)aq_ptr+4));
		Module1.bpiv((void*)aq_ptr);
			_NativeInstance=(GeomConvert_ApproxCurve*)0;
	}
} // class GeomConvertApproxCurveHandle
} // NativeHandles
