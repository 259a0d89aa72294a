/*
 * Frees an XCAFDoc_AssemblyItemId unless the pointer is null. It destroys the list stored 4 bytes
 * in, deletes the object with size 24, then nulls the pointer.
 */
namespace NativeHandles
{
  public abstract unsafe partial class AssemblyItemIdOwningHandle : NativeAssemblyItemIdObject
  {
    protected override void DeleteInstance(){
      global::XCAFDoc_AssemblyItemId* instance = _NativeInstance;
      if (instance != null){
        Module1.DestroyList((global::NativeList*)((byte*)instance + 4));
        Module1.@delete(instance, 24u);
        _NativeInstance = null;
      }
    }
  }
}
