/*
 * Supplies the release step that FuncShapeWrapper requires: a non-null pointer is passed to
 * Module1.bpiv and the field is then cleared, so IsDisposed reports true afterwards.
 */
using Occt;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class NativeFuncShapeWrapper : FuncShapeWrapper
    {
        protected override unsafe void DeleteInstance()
        {
            XSControl_FuncShape* nativeInstance = (XSControl_FuncShape*) this._NativeInstance;
            if (0 == (long) nativeInstance)
                return;
            global::Occt.Module1.bpiv((void*) nativeInstance);
            this._NativeInstance = null;
        }
    }
}
