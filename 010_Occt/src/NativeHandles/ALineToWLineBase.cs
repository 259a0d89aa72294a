/*
 * Gives the ALineToWLine wrapper its teardown: DeleteInstance passes a non-null native pointer to
 * Module1.DestroyALineToWLine, then nulls the field.
 */
using Occt;

#pragma warning disable

namespace NativeHandles
{
	public abstract partial class ALineToWLineBase : ALineToWLineNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			IntPatch_ALineToWLine* tmp = _NativeInstance;
			if (null != tmp)
			{
				Module1.DestroyALineToWLine(tmp, (uint)unchecked(1));
				_NativeInstance = null;
			}
		}
	}
}
