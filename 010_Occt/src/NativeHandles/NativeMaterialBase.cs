/*
 * Implements DeleteInstance for material wrappers by passing a non-null native pointer to
 * Module1.delete and then clearing it, so a repeated call does nothing.
 */
using System.Xml.Serialization;

using NativeHandles.OCC.FormatManager;

namespace NativeHandles
{
    public abstract partial class NativeMaterialBase : NativeOpenGlMaterialObject
    {
        protected override unsafe void DeleteInstance()
        {
            OpenGl_Material* intPtr = this._NativeInstance;
            if( null != intPtr )
            {
                NativeHandles.OCC.FormatManager.Module1.delete( intPtr, 0xe0u );
                this._NativeInstance = null;
            }
        }
    }
}
