/*
 * Overrides DeleteInstance to pass a non-null pointer to Module1.awlw, then to Module1.bpiv, and
 * finally clear the field so a repeat call does nothing.
 */
namespace NativeHandles {
	public abstract partial class ReducerOwner : NativeHandles.ReducerHandleBase	{
		protected override unsafe void DeleteInstance()		{
			global::TopOpeBRepDS_Reducer* reducer = _NativeInstance;
			if( reducer != null) {
				global::TopOpeBRepDS_Reducer* p = reducer;
				Module1.awlw((opencascade.NativeDumperData*)p);
				Module1.bpiv((void*)p);
				_NativeInstance = null;
			}
		}
	}
}
