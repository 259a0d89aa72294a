/*
 * Disposal step for this wrapper: a non-null native pointer goes first to Module1.bbep, then to
 * Module1.bpiv, and the field is cleared afterwards.
 */
using System;
using System.Security;

namespace NativeHandles
{
	public abstract partial class Lin2dTanParBase : Lin2dTanParNativeBase
	{
		unsafe override protected void DeleteInstance()
		{
			global::GccAna_Lin2dTanPar* pInstance;
			var pInstance2 = pInstance = _NativeInstance;
			if (!(0 == (nint)pInstance2))
			{
				Module1.bbep(pInstance);
				Module1.bpiv(pInstance2);
				_NativeInstance = null;
			}
		}
	}
}
