/*
 * Frees an owned native graph through two Module1 calls and nulls the pointer, so a repeated call
 * does nothing.
 */
namespace NativeHandles
{
	public abstract partial class OwnedGraphHandle : NativeGraphHandle
	{
		protected override unsafe void DeleteInstance()
		{
			Interface_Graph * ptr = _NativeInstance;
			if (ptr != null)
			{
				Module1.bejx(ptr);
				Module1.bpiv((void*) ptr);
				_NativeInstance = null;
			}
		}
	}
}
