/*
 * Supplies the native release for quadrics, handling an embedded point list before the object
 * itself.
 */
namespace NativeHandles
{
public abstract partial class QuadricNativeDeletable : QuadricNativeBase
{
	protected override unsafe void DeleteInstance()
	{
		global::IntAna_Quadric *ptmpInstance = _NativeInstance;
		if (ptmpInstance != null)
		{
			// The point list at byte offset 80 lies inside the native object, so it goes to
			// Module1.bfhw before the whole object is handed to bpiv.
			Module1.bfhw((global::NativePntList*)((byte*)ptmpInstance + 80));
			Module1.bpiv((void*)ptmpInstance);
			_NativeInstance = null;
		}
	}
}
}
