/*
 * Frees the native OpenGl_StateCounter held by a CounterHandle: a non-null pointer goes to
 * Module1.delete, then the field is cleared so later calls do nothing.
 */
namespace NativeHandles
{
    using System.Xml.Serialization;

    public abstract partial class CounterHandle : StateCounterNativeBase
    {
        protected override unsafe void DeleteInstance() {
            global::OpenGl_StateCounter* instance = _NativeInstance;
            if (null != instance) {
                Module1.delete(instance, 4);
                _NativeInstance = null;
            }
        }
    }
}
