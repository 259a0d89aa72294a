/*
 * Implements DeleteInstance for name wrappers: a non-null held pointer is passed to Module1.bnen,
 * then Module1.bpiv, after which the field is nulled.
 */
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles {
    public abstract partial class NameHandle : NameObjectBase {
        protected override unsafe void DeleteInstance() {
            TNaming_Name* instance = _NativeInstance;
            if (instance != null) {
                Module1.bnen(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
