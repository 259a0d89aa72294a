/*
 * Frees the held native instance through Module1.delete, then nulls the pointer so a repeat call
 * does nothing.
 */
namespace NativeHandles;

public abstract partial class NativeRef56 : NativeBndBox3dHandleBase
{
	protected override unsafe void DeleteInstance()
	{
		NativeBndBox3d* nativeInstance = this._NativeInstance;
		if (nativeInstance != null)
		{
			Module1.delete(nativeInstance, 56U);
			this._NativeInstance = null;
		}
	}
}
