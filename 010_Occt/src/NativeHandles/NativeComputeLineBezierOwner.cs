/*
 * Gives owning compute-line bezier wrappers their release step. The native destroy routine runs on
 * the pointer, the pointer goes to Module1.bpiv, and the field is nulled.
 */
namespace NativeHandles
{
    #region Using Directives


    #endregion

    #region Class BRepApprox_TheComputeLineBezierOfApprox

    /// <summary>
    /// BRepApprox_TheComputeLineBezierOfApprox 对象类
    /// </summary>
    public abstract partial class NativeComputeLineBezierOwner : NativeComputeLineBezierHandle
    {
        #region virtual methods
        unsafe protected override void DeleteInstance()
        {
            BRepApprox_TheComputeLineBezierOfApprox* instance = _NativeInstance;
            // Skips a null pointer, so repeated calls free nothing twice.
            if (instance != null)
            {
                BRepApprox_TheComputeLineBezierOfApprox* __inst = instance;
                Module1.__N_TgBRepApprox_TheComputeLineBezierOfApprox_Destroy(__inst);
                Module1.bpiv((void*)__inst);
                // Clearing the field keeps later base-class cleanup from seeing a freed address.
                _NativeInstance = null;
            }
        }
        #endregion
    }
    #endregion
}
