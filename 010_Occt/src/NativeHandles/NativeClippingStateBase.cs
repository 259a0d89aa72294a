/*
 * Supplies the DeleteInstance that the clipping wrapper base requires. For a non-null pointer, it
 * calls Module1.bhzf on the address 8 bytes in, then Module1.delete on the object, and then nulls
 * the pointer.
 */
using System.Xml.Serialization;

using NativeHandles.OCC.FormatManager;

namespace NativeHandles
{
    public abstract partial class NativeClippingStateBase : NativeClippingBase
    {
        protected override unsafe void DeleteInstance()
        {
            OpenGl_ClippingState* tempPtr;
            OpenGl_ClippingState* intPtr = this._NativeInstance;
            if( null != intPtr )
            {
                tempPtr = intPtr;
                NativeHandles.OCC.FormatManager.Module1.bhzf( (ecb*)( (byte*)tempPtr + 0x8 ) );
                NativeHandles.OCC.FormatManager.Module1.delete( intPtr, 0x1cu );
                this._NativeInstance = null;
            }
        }
    }
}
