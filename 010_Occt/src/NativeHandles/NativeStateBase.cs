/*
 * Implements DeleteInstance for state-interface wrappers by passing a non-null pointer to
 * Module1.delete and then nulling it, so a second call has no effect.
 */
using System.Xml.Serialization;

using NativeHandles.OCC.FormatManager;

namespace NativeHandles
{
    public abstract partial class NativeStateBase : NativeStateInterfaceBase
    {
        protected override unsafe void DeleteInstance()
        {
            OpenGl_StateInterface* intPtr = this._NativeInstance;
            if( null != intPtr )
            {
                NativeHandles.OCC.FormatManager.Module1.delete( intPtr, 4u );
                this._NativeInstance = null;
            }
        }
    }
}
