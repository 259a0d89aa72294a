/*
 * Supplies the deletion step that NativeConstraintBase requires: the native linear scalar
 * constraint is freed through Module1, then the pointer is cleared so a repeated call does
 * nothing.
 */
namespace NativeHandles
{
    using System.Runtime.CompilerServices;

    public abstract partial class LinearConstraintBase : NativeConstraintBase
    {
        protected override unsafe void DeleteInstance()
        {
            Plate_LinearScalarConstraint* nativeInstance = this._NativeInstance;
            if (null != nativeInstance)
            {
                Module1.DeleteLinearScalarConstraint(nativeInstance, 1);
                this._NativeInstance = null;
            }
        }
    }
}
