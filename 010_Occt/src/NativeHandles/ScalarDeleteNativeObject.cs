/*
 * Releases a wrapped Graphic3d_BSDF pointer by passing it with the constant 116u to
 * Module1.delete, then nulls the field.
 */
namespace NativeHandles
{
    public abstract partial class ScalarDeleteNativeObject : BSDFNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Graphic3d_BSDF* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.delete((void*)instance, 116u);
                _NativeInstance = null;
            }
        }
    }
}
