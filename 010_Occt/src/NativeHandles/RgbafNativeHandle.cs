/*
 * Supplies the required DeleteInstance override: frees the native color via Module1.delete, then
 * clears the pointer.
 */
namespace NativeHandles
{
	public abstract partial class RgbafNativeHandle : RgbafNativeHandleBase
	{
		protected override unsafe void DeleteInstance ()
		{
			global::Image_ColorRGBAF* instance = _NativeInstance;
			if (instance != null) {
				Module1.delete (instance, 16u);
				_NativeInstance = null;
			}
		}
	}
}
