/*
 * Passes the owned native TOOL pointer to Module1.bpiv and clears the field so it is not passed
 * again.
 */
using global::System;

namespace NativeHandles
{
	public abstract partial class ToolNativeBase : ToolBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::TopOpeBRepDS_TOOL* ptr = _NativeInstance;
			if (ptr != null)
			{
				Module1.bpiv((void*)ptr);
				_NativeInstance = null;
			}
		}
	}
}
