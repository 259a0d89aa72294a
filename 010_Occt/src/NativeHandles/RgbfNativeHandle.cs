/*
 * Supplies the required DeleteInstance override: frees the native color via Module1.delete, then
 * clears the pointer.
 */
namespace NativeHandles
{
	public abstract partial class RgbfNativeHandle : RgbfNativeBase
	{
		protected override unsafe void DeleteInstance ()
		{
			global::Image_ColorRGBF* instance = _NativeInstance;
			if (instance != null) {
				Module1.delete (instance, 12u);
				_NativeInstance = null;
			}
		}
	}
}
