/*
 * Releases the wrapped edge: a non-null pointer goes to one native call, then the field is
 * cleared.
 */
namespace NativeHandles
{
	public abstract partial class IntPolyhEdgeHandle : NativeIntPolyhEdgeObject
	{
		protected override unsafe void DeleteInstance()
		{
			IntPolyh_Edge * instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
