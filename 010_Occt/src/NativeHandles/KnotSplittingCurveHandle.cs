/*
 * Gives KnotSplittingCurveHandleBase a working DeleteInstance. The base version throws, so
 * releasing an owning wrapper would fail without this override.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Security;
using NativeHandles;
using opencascade;
namespace NativeHandles {
/// <summary>
/// 表示基于<see cref="GeomConvert_BSplineCurveKnotSplitting"/>封装的类
/// </summary>
public abstract partial class KnotSplittingCurveHandle : NativeHandles.KnotSplittingCurveHandleBase { // unsafe

	protected override unsafe void DeleteInstance() {
		GeomConvert_BSplineCurveKnotSplitting* aq_ptr=_NativeInstance;
		// The early return on zero means a repeated call makes no native calls.
		if(IntPtr.Zero==(IntPtr)aq_ptr) {
			return;
		}
		Module1.aoks((opencascade.CategoryCounters*)aq_ptr);
		Module1.bpiv((void*)aq_ptr);
			_NativeInstance=(GeomConvert_BSplineCurveKnotSplitting*)0;
	}
} // class KnotSplittingCurveHandle
} // NativeHandles
