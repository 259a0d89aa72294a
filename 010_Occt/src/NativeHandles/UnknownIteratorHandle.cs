/*
 * Provides the release step for Expr_UnknownIterator pointers. A non-null pointer goes first to
 * Module1.banu and then to Module1.bpiv, in that order, and only then is the field cleared; a null
 * pointer is left untouched.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Runtime.CompilerServices;

namespace NativeHandles
{
    using System;
#region EnumsStructsAndDelegates
	public unsafe abstract partial class UnknownIteratorHandle : UnknownIteratorHandleBase
	{
		protected override void DeleteInstance()
		{
			Expr_UnknownIterator* ptrTmp1173 = _NativeInstance;
			if (!(IntPtr.Zero == (IntPtr)(ptrTmp1173)))
			{
				Module1.banu((NativeStruct*)ptrTmp1173);
				Module1.bpiv(ptrTmp1173);
				_NativeInstance = null;
			}
		}
#endregion

		}
}
