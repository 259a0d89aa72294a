/*
 * Passes the wrapped native evolved object to Module1.awta, then to Module1.bpiv, and nulls the
 * pointer; a null pointer makes the call return immediately.
 */
namespace NativeHandles
{
    public abstract partial class EvolvedWrapper : EvolvedWrapperBase
    {
        protected unsafe override void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance == null)
            {
                return;
            }

            BRepFill_Evolved* ptr = instance;
            Module1.awta(ptr);
            Module1.bpiv((void*)ptr);
            _NativeInstance = null;
        }
    }
}
