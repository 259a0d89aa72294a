/*
 * Supplies the DeleteInstance that the Curve2dNativeHandle base calls on release: a non-null
 * pointer is passed to Module1.bpiv and the field is then set to null, while a null pointer is
 * left alone.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Runtime.CompilerServices;

namespace NativeHandles
{
    using System;
#region EnumsStructsAndDelegates
	public unsafe abstract partial class Curve2dToolHandle : Curve2dNativeHandle
	{
		protected override void DeleteInstance()
		{
			Extrema_Curve2dTool* ptrTmp1173 = _NativeInstance;
			if (!(IntPtr.Zero == (IntPtr)(ptrTmp1173)))
			{
				Module1.bpiv(ptrTmp1173);
				_NativeInstance = null;
			}
		}
#endregion

		}
}
