/*
 * Frees a non-null owned native object by passing its pointer and 1 to Module1.avws, then nulls
 * the field.
 */
namespace NativeHandles {
	public abstract partial class ExtPCNativeOwner : NativeHandles.ExtPCNativeBase {
		protected override unsafe void DeleteInstance() {
			var __ptr__ = _NativeInstance;
			if(null != __ptr__) {
				Module1.avws(__ptr__, 1);
				_NativeInstance = null;
			}
		}
	}
}
