/*
 * Frees the native DBRep_Params held by a ParamsHandle: a non-null pointer is passed to
 * Module1.delete, then nulled so another call does nothing.
 */
namespace NativeHandles
{
    using System.Xml.Serialization;

    public abstract partial class ParamsHandle : ParamsHandleBase
    {
        protected override unsafe void DeleteInstance() {
            global::DBRep_Params* instance = _NativeInstance;
            if (null != instance) {
                Module1.delete(instance, 56);
                _NativeInstance = null;
            }
        }
    }
}
