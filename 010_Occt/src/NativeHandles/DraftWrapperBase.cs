/*
 * Releases the wrapped native draft object through Module1.awrn and then Module1.bpiv, then clears
 * the pointer so another call returns early.
 */
namespace NativeHandles
{
    public abstract partial class DraftWrapperBase : DraftNativeBase
    {
        protected unsafe override void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance == null)
            {
                return;
            }

            BRepFill_Draft* ptr = instance;
            Module1.awrn(ptr);
            Module1.bpiv((void*)ptr);
            _NativeInstance = null;
        }
    }
}
