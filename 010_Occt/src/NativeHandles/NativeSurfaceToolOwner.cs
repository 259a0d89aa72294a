/*
 * Supplies the release step for owning surface tool wrappers. It has no separate destroy call: the
 * pointer goes straight to Module1.bpiv and the field is nulled.
 */
namespace NativeHandles
{
    #region Using Directives


    #endregion

    #region Class BRepApprox_SurfaceTool

    /// <summary>
    /// BRepApprox_SurfaceTool 对象类
    /// </summary>
    public abstract partial class NativeSurfaceToolOwner : NativeSurfaceToolHandle
    {
        #region virtual methods
        unsafe protected override void DeleteInstance()
        {
            BRepApprox_SurfaceTool* instance = _NativeInstance;
            // A null pointer is skipped, so repeated calls free nothing.
            if (instance != null)
            {
                BRepApprox_SurfaceTool* __inst = instance;
                Module1.bpiv((void*)__inst);
                _NativeInstance = null;
            }
        }
        #endregion
    }
    #endregion
}
