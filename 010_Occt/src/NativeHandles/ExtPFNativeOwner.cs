/*
 * Overrides release to call Module1.avwy and then Module1.bpiv on a non-null pointer, then clears
 * the field.
 */
namespace NativeHandles {
	public abstract partial class ExtPFNativeOwner : NativeHandles.ExtPFNativeBase {
		protected override unsafe void DeleteInstance() {
			BRepExtrema_ExtPF* __ptr__;
			var __ptr_ref__ = _NativeInstance;
			if(null != __ptr_ref__) {
				__ptr__ = __ptr_ref__;
				Module1.avwy(__ptr__);
				Module1.bpiv(__ptr__);
				_NativeInstance = null;
			}
		}
	}
}
