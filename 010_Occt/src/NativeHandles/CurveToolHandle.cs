/*
 * Supplies the DeleteInstance that the CurveNativeHandle base calls on release: a non-null
 * Extrema_CurveTool pointer is handed to Module1.bpiv and the field is then nulled, and a null
 * pointer is skipped.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Runtime.CompilerServices;

namespace NativeHandles
{
    using System;
#region EnumsStructsAndDelegates
	public unsafe abstract partial class CurveToolHandle : CurveNativeHandle
	{
		protected override void DeleteInstance()
		{
			Extrema_CurveTool* ptrTmp1173 = _NativeInstance;
			if (!(IntPtr.Zero == (IntPtr)(ptrTmp1173)))
			{
				Module1.bpiv(ptrTmp1173);
				_NativeInstance = null;
			}
		}
#endregion

		}
}
