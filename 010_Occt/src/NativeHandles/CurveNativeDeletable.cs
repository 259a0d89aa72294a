/*
 * Supplies the native release for curves: the pointer goes to Module1.bpiv, then the field is
 * nulled so it is not released twice.
 */
namespace NativeHandles
{
public abstract partial class CurveNativeDeletable : CurveNativeBase
{
	protected override unsafe void DeleteInstance()
	{
		global::IntAna_Curve *ptmpInstance = _NativeInstance;
		if (ptmpInstance != null)
		{
			Module1.bpiv((void*)ptmpInstance);
			_NativeInstance = null;
		}
	}
}
}
