/*
 * Hands the owned native TKI pointer to Module1.bnww, then nulls it so later releases skip it.
 */
using global::System;

namespace NativeHandles
{
	public abstract partial class TkiNativeBase : TkiBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::TopOpeBRepDS_TKI* ptr = _NativeInstance;
			if (ptr != null)
			{
				Module1.bnww(ptr, 1u);
				_NativeInstance = null;
			}
		}
	}
}
