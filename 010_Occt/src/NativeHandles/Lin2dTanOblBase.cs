/*
 * Disposal step for this wrapper: a non-null native pointer goes first to Module1.bbem, then to
 * Module1.bpiv, and the field is cleared afterwards.
 */
using System;
using System.Security;

namespace NativeHandles
{
	public abstract partial class Lin2dTanOblBase : Lin2dTanOblNativeBase
	{
		unsafe override protected void DeleteInstance()
		{
			global::GccAna_Lin2dTanObl* pInstance;
			var pInstance2 = pInstance = _NativeInstance;
			if (!(0 == (nint)pInstance2))
			{
				Module1.bbem(pInstance);
				Module1.bpiv(pInstance2);
				_NativeInstance = null;
			}
		}
	}
}
