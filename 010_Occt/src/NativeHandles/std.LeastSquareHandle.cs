/*
 * Supplies LeastSquareHandleBase's delete step: a non-null pointer goes through two native calls,
 * then the field is cleared.
 */
namespace NativeHandles
{
	public abstract partial class LeastSquareHandle : LeastSquareHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			AppCont_LeastSquare* nativeInstance = _NativeInstance;
			if (nativeInstance != null)
			{
				Module1.arlk(nativeInstance);
				Module1.delete(nativeInstance, 856u);
				_NativeInstance = null;
			}
		}
	}
}
