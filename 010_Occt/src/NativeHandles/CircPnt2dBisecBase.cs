/*
 * Disposal step for this wrapper: a non-null native pointer is handed to Module1.bpiv, then
 * cleared so repeated calls skip it.
 */
using System;
using System.Security;

namespace NativeHandles
{
	public abstract partial class CircPnt2dBisecBase : CircPnt2dBisecNativeBase
	{
		unsafe override protected void DeleteInstance()
		{
			var pInstance = _NativeInstance;
			if (!(0 == (nint)pInstance))
			{
				Module1.bpiv(pInstance);
				_NativeInstance = null;
			}
		}
	}
}
