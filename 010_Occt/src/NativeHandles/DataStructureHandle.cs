/*
 * Frees the wrapped native data structure by calling DestroyDataStructure, then Module1.bpiv, and
 * nulls the pointer so later calls do nothing.
 */
namespace NativeHandles
{
    public abstract unsafe partial class DataStructureHandle : DataStructureHandleBase
    {
        protected override void DeleteInstance()
        {
            global::TopOpeBRepDS_DataStructure* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroyDataStructure(instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
