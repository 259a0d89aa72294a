/*
 * Gives NativeApproxSeewingObject a DeleteInstance that passes a non-null pointer to Module1.awqd
 * and then to Module1.bpiv. It then nulls the field, so a repeated call finds null and does
 * nothing.
 */
namespace NativeHandles
{
    public abstract partial class OwnedNativeApproxSeewingObject : NativeApproxSeewingObject
    {
        protected override unsafe void DeleteInstance()
        {
            if (this._NativeInstance != null)
            {
                var nativePtr = this._NativeInstance;
                Module1.awqd(nativePtr);
                Module1.bpiv(nativePtr);
                this._NativeInstance = null;
            }
        }
    }
}
