/*
 * DeleteInstance passes the held IntPolyh_MaillageAffinage** to Module1.delete with 4u, then nulls
 * it so a later call skips the release.
 */
namespace NativeHandles
{
	public abstract partial class NativeMeshPointerHandle : NativeMeshPointerObject
	{
		protected override unsafe void DeleteInstance()
		{
			IntPolyh_MaillageAffinage ** instance = _NativeInstance;
			if (instance != null)
			{
				Module1.delete(instance, 4u);
				_NativeInstance = null;
			}
		}
	}
}
