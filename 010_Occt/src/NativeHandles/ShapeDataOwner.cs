/*
 * Overrides DeleteInstance to pass a non-null pointer and the value 1 to Module1.bnwi, then null
 * the field.
 */
namespace NativeHandles {
	public abstract partial class ShapeDataOwner : NativeHandles.ShapeDataHandleBase	{
		protected override unsafe void DeleteInstance()		{
			global::TopOpeBRepDS_ShapeData* p = _NativeInstance;
			if( p != null) {
				Module1.bnwi((global::TopOpeBRepDS_ShapeData*)p, 1);
				_NativeInstance = null;
			}
		}
	}
}
