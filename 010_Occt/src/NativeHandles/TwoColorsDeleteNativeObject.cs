/*
 * Frees the native MeshVS_TwoColors behind the wrapper with Module1.delete, then nulls the pointer
 * so it is never freed twice.
 */
namespace NativeHandles
{
  public abstract partial class TwoColorsDeleteNativeObject : TwoColorsNativeObjectBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::MeshVS_TwoColors* instance = _NativeInstance;
      if (instance != null)
      {
        Module1.delete((void*)instance, 8u);
        _NativeInstance = null;
      }
    }
  }
}
