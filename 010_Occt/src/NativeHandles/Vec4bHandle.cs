/*
 * Frees the wrapped NativeVec4B through Module1.delete when the base handle releases it, then
 * clears the pointer.
 */
namespace NativeHandles;

public abstract partial class Vec4bHandle : SignedByte4HandleBase
{
	protected override unsafe void DeleteInstance()
	{
		NativeVec4B* nativeInstance = this._NativeInstance;
		if (nativeInstance != null)
		{
			Module1.delete(nativeInstance, 4U);
			this._NativeInstance = null;
		}
	}
}
