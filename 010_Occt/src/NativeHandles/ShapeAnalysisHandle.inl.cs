/*
 * Supplies the release step that the base wrapper's dispose, finalizer and pointer replacement
 * call into.
 */
namespace NativeHandles
{
	public abstract partial class ShapeAnalysisHandle : ShapeAnalysisBase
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
