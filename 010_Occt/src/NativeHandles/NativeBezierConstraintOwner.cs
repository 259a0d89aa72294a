/*
 * Supplies the release step for owning bezier constraint wrappers. DeleteInstance runs the native
 * destroy routine on the held pointer, passes the same pointer to Module1.bpiv and nulls the
 * field.
 */
namespace NativeHandles
{
    #region Using Directives


    #endregion

    #region Class BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox

    /// <summary>
    /// BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox 对象类
    /// </summary>
    public abstract partial class NativeBezierConstraintOwner : NativeBezierConstraintHandle
    {
        #region virtual methods
        unsafe protected override void DeleteInstance()
        {
            BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* instance = _NativeInstance;
            // A null pointer is skipped, so a second call frees nothing.
            if (instance != null)
            {
                BRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox* __inst = instance;
                Module1.__N_TgBRepApprox_ResConstraintOfMyGradientOfTheComputeLineBezierOfApprox_Destroy(__inst);
                Module1.bpiv((void*)__inst);
                // Nulling here means the caller's own clearing in DisposeIt1 or SetInstance finds
                // no stale address.
                _NativeInstance = null;
            }
        }
        #endregion
    }
    #endregion
}
