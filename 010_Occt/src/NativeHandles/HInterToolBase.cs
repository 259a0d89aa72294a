/*
 * Gives the HInterTool wrapper its teardown: a non-null native pointer is passed to Module1.bpiv
 * and then nulled.
 */
using Occt;

#pragma warning disable

namespace NativeHandles
{
	public abstract partial class HInterToolBase : HInterToolObjectBase
	{
		protected override unsafe void DeleteInstance()
		{
			IntPatch_HInterTool* tmp = _NativeInstance;
			if (null != tmp)
			{
				Module1.bpiv(tmp);
				_NativeInstance = null;
			}
		}
	}
}
