/*
 * Supplies the native release for Int3Pln: the pointer goes to Module1.bpiv, and the field is
 * nulled afterwards.
 */
namespace NativeHandles
{
public abstract partial class Int3PlnNativeDeletable : Int3PlnNativeBase
{
	protected override unsafe void DeleteInstance()
	{
		global::IntAna_Int3Pln *ptmpInstance = _NativeInstance;
		if (ptmpInstance != null)
		{
			Module1.bpiv((void*)ptmpInstance);
			_NativeInstance = null;
		}
	}
}
}
