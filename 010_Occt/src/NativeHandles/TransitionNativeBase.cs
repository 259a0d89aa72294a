/*
 * Sends the owned native Transition pointer to Module1.bpiv and nulls the field so a second
 * release does nothing.
 */
using global::System;

namespace NativeHandles
{
	public abstract partial class TransitionNativeBase : TransitionBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::TopOpeBRepDS_Transition* ptr = _NativeInstance;
			if (ptr != null)
			{
				Module1.bpiv((void*)ptr);
				_NativeInstance = null;
			}
		}
	}
}
