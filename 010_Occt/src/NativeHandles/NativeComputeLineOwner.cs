/*
 * Supplies the release step for owning compute-line wrappers: destroy the native object, pass its
 * pointer to Module1.bpiv, then null the field.
 */
namespace NativeHandles
{
    #region Using Directives


    #endregion

    #region Class BRepApprox_TheComputeLineOfApprox

    /// <summary>
    /// BRepApprox_TheComputeLineOfApprox 对象类
    /// </summary>
    public abstract partial class NativeComputeLineOwner : NativeComputeLineHandle
    {
        #region virtual methods
        unsafe protected override void DeleteInstance()
        {
            BRepApprox_TheComputeLineOfApprox* instance = _NativeInstance;
            // A null pointer is ignored, so a second call frees nothing.
            if (instance != null)
            {
                BRepApprox_TheComputeLineOfApprox* __inst = instance;
                Module1.__N_TgBRepApprox_TheComputeLineOfApprox_Destroy(__inst);
                Module1.bpiv((void*)__inst);
                // Nulling prevents base cleanup from reusing the freed address.
                _NativeInstance = null;
            }
        }
        #endregion
    }
    #endregion
}
