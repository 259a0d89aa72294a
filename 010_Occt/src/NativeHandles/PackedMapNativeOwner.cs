/*
 * Frees a non-null native map by calling Module1.bsvv then Module1.bpiv, and nulls the field so
 * the base treats it as disposed.
 */
namespace NativeHandles {
	public abstract partial class PackedMapNativeOwner : NativeHandles.PackedMapNativeBase {
		protected override unsafe void DeleteInstance() {
			TColStd_PackedMapOfInteger* __ptr__;
			var __ptr_ref__ = _NativeInstance;
			if(null != __ptr_ref__) {
				__ptr__ = __ptr_ref__;
				Module1.bsvv(__ptr__);
				Module1.bpiv(__ptr__);
				_NativeInstance = null;
			}
		}
	}
}
