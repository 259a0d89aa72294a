/*
 * Releases the wrapped point: a non-null pointer goes to one native call, then the field is
 * cleared.
 */
namespace NativeHandles
{
	public abstract partial class IntPolyhPointHandle : NativePointObject
	{
		protected override unsafe void DeleteInstance()
		{
			IntPolyh_Point * instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
