/*
 * Releases the held native pointer: DeleteInstance passes it, with the value 1, to
 * BlendFunc_Corde_F1 and then nulls the field.
 */
namespace NativeHandles
{
    public abstract partial class NativeCordeHandle : NativeCordeHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            var nativePtr = _NativeInstance;

            if (null == nativePtr) return;
                global::Module1.BlendFunc_Corde_F1 (nativePtr,1);
            _NativeInstance = null;
        }
    }
}
