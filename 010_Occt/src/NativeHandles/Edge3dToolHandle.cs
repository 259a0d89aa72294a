/*
 * Frees the native 3D edge interference tool through DestroyEdge3dInterferenceTool and then
 * Module1.bpiv, and nulls the pointer so repeated calls do nothing.
 */
namespace NativeHandles
{
    public abstract unsafe partial class Edge3dToolHandle : Edge3dToolHandleBase
    {
        protected override void DeleteInstance()
        {
            global::TopOpeBRepDS_Edge3dInterferenceTool* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroyEdge3dInterferenceTool(instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
