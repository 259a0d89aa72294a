/*
 * Frees the native object behind a DefaultDeleteNativeObject wrapper with Module1.delete, then
 * nulls the pointer so it is freed only once.
 */
namespace NativeHandles
{
  public abstract partial class DefaultDeleteNativeObject : SymmetricPairHasherNativeBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::MeshVS_SymmetricPairHasher* instance = _NativeInstance;
      if (instance != null)
      {
        Module1.delete((void*)instance, 1u);
        _NativeInstance = null;
      }
    }
  }
}
