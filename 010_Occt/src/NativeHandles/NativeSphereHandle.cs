/*
 * Frees the native Bnd_Sphere held by a sphere handle by passing it to Module1.bpiv, then clears
 * the pointer so a second call finds null and does nothing.
 */
namespace NativeHandles
{
    unsafe public abstract partial class NativeSphereHandle : NativeSphereHandleBase
    {
        //---------------------------------------------------------------------
        // 销毁原生对象
        //---------------------------------------------------------------------
        protected override void DeleteInstance()
        {
            Bnd_Sphere* native = _NativeInstance;
            if (native != null)
            {
                Module1.bpiv(native);
                _NativeInstance = null;
            }
        }
    }
}
