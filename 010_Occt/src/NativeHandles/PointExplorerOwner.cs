/*
 * Overrides DeleteInstance to pass a non-null pointer to Module1.bpiv and then null the field.
 */
namespace NativeHandles {
	public abstract partial class PointExplorerOwner : NativeHandles.PointExplorerHandleBase	{
		protected override unsafe void DeleteInstance()		{
			global::TopOpeBRepDS_PointExplorer* p = _NativeInstance;
			if( p != null) {
				Module1.bpiv((void*)p);
				_NativeInstance = null;
			}
		}
	}
}
