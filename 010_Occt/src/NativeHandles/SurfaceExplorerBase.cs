/*
 * Passes the owned native surface explorer pointer to Module1.bnws, then clears it so a repeated
 * call does nothing.
 */
using global::System;

namespace NativeHandles
{
	public abstract partial class SurfaceExplorerBase : SurfaceExplorerNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::TopOpeBRepDS_SurfaceExplorer* ptr = _NativeInstance;
			if (ptr != null)
			{
				Module1.bnws(ptr, 1u);
				_NativeInstance = null;
			}
		}
	}
}
