/*
 * Frees the native MeshVS_Tool behind the wrapper with Module1.bpiv, then nulls the pointer so a
 * repeated call does nothing.
 */
namespace NativeHandles
{
  public abstract partial class ToolDeleteNativeObject : ToolNativeObjectBase
  {
    protected override unsafe void DeleteInstance()
    {
      global::MeshVS_Tool* instance = _NativeInstance;
      if (instance != null)
      {
        Module1.bpiv((void*)instance);
        _NativeInstance = null;
      }
    }
  }
}
