/*
 * Supplies NativeHandleBase's delete step: a non-null pointer goes to a native call and the field
 * is cleared.
 */
namespace NativeHandles
{
	public abstract partial class DeletableNativeHandle : NativeHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			APIHeaderSection_MakeHeader* nativeInstance = _NativeInstance;
			if (nativeInstance != null)
			{
				Module1.arkh(nativeInstance, 1u);
				_NativeInstance = null;
			}
		}
	}
}
