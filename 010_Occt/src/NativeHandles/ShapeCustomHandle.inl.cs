/*
 * Gives the base wrapper its release step: a non-null held pointer is passed to Module1.bpiv, then
 * cleared.
 */
namespace NativeHandles
{
	public abstract partial class ShapeCustomHandle : ShapeCustomBase
	{
		protected override unsafe void DeleteInstance()
		{
			var temp = _NativeInstance;
			if(temp != null)
			{
				
				Module1.bpiv(temp);
				_NativeInstance = null;
			}
		}
	}
}
