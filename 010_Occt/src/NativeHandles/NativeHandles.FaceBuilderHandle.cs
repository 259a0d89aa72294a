/*
 * Supplies the DeleteInstance step for face-builder handles: a null pointer returns at once,
 * otherwise the pointer goes to Module1.aylj and then Module1.bpiv, and the field is cleared.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class FaceBuilderHandle : FaceBuilderHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            if (this._NativeInstance == null)
                return;
            global::BRepPrim_FaceBuilder* __nativeInstance = this._NativeInstance;
            Module1.aylj(__nativeInstance);
            Module1.bpiv((void*) __nativeInstance);
            this._NativeInstance = null;
        }
    }
}
