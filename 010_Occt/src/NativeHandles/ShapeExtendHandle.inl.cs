/*
 * Release step for the base wrapper; clearing the field afterwards makes IsDisposed true, so a
 * repeated dispose does nothing.
 */
namespace NativeHandles
{
	public abstract partial class ShapeExtendHandle : ShapeExtendBase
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
