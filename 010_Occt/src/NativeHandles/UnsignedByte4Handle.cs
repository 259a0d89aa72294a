/*
 * Supplies the deletion step the base handle calls: frees a non-null NativeVec4Ub, then clears the
 * pointer.
 */
namespace NativeHandles;

public abstract partial class UnsignedByte4Handle : UnsignedByte4HandleBase
{
	protected override unsafe void DeleteInstance()
	{
		NativeVec4Ub* nativeInstance = this._NativeInstance;
		if (nativeInstance != null)
		{
			Module1.delete(nativeInstance, 4U);
			this._NativeInstance = null;
		}
	}
}
