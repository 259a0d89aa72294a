/*
 * Disposal step for this wrapper: a non-null native pointer goes first to Module1.bbeg, then to
 * Module1.bpiv, and the field is cleared afterwards.
 */
using System;
using System.Security;

namespace NativeHandles
{
	public abstract partial class Lin2d2TanBase : GccAnaLin2d2TanNativeBase
	{
		unsafe override protected void DeleteInstance()
		{
			global::GccAna_Lin2d2Tan* pInstance;
			var pInstance2 = pInstance = _NativeInstance;
			if (!(0 == (nint)pInstance2))
			{
				Module1.bbeg(pInstance);
				Module1.bpiv(pInstance2);
				_NativeInstance = null;
			}
		}
	}
}
