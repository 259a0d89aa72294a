/*
 * Supplies the DeleteInstance step for projection handles: a null pointer returns at once,
 * otherwise the pointer goes to Module1.aylv and then Module1.bpiv, and the field is cleared.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class ProjectionHandle : ProjectionHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            if (this._NativeInstance == null)
                return;
            global::BRepProj_Projection* __nativeInstance = this._NativeInstance;
            Module1.aylv(__nativeInstance);
            Module1.bpiv((void*) __nativeInstance);
            this._NativeInstance = null;
        }
    }
}
