/*
 * Gives UtilsWrapper its release step: a non-null pointer goes to Module1.bpiv, after which the
 * field is nulled and the wrapper counts as disposed.
 */
using Occt;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class NativeUtilsWrapper : UtilsWrapper
    {
        protected override unsafe void DeleteInstance()
        {
            XSControl_Utils* nativeInstance = (XSControl_Utils*) this._NativeInstance;
            if (0 == (long) nativeInstance)
                return;
            global::Occt.Module1.bpiv((void*) nativeInstance);
            this._NativeInstance = null;
        }
    }
}
