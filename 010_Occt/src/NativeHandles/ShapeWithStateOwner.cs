/*
 * Overrides DeleteInstance to pass a non-null pointer and the value 1 to Module1.bnwk, then clear
 * the field.
 */
namespace NativeHandles {
	public abstract partial class ShapeWithStateOwner : NativeHandles.ShapeWithStateHandleBase	{
		protected override unsafe void DeleteInstance()		{
			global::TopOpeBRepDS_ShapeWithState* p = _NativeInstance;
			if( p != null) {
				Module1.bnwk((global::TopOpeBRepDS_ShapeWithState*)p, 1);
				_NativeInstance = null;
			}
		}
	}
}
