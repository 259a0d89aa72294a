/*
 * Supplies the DeleteInstance step for builder handles: a null pointer returns at once, otherwise
 * the pointer goes to Module1.bpiv and the field is cleared.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class BuilderHandle : BuilderHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            if (this._NativeInstance == null)
                return;
            global::TopoDS_Builder* __nativeInstance = this._NativeInstance;
            Module1.bpiv((void*) __nativeInstance);
            this._NativeInstance = null;
        }
    }
}
