/*
 * Supplies DeleteInstance for the base handle's release path: a non-null constraint pointer goes
 * to Module1.bdej with 1u, then the field is nulled, so IsDisposed reports true.
 */
namespace NativeHandles {
    /// <summary>
    /// Manages a native Plate_LinearXYZConstraint.
    /// </summary>
    public  abstract partial class LinearXYZConstraintHandle : LinearConstraintHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Plate_LinearXYZConstraint* ptr = @_NativeInstance;
            if ((0 != unchecked((int)(ptr))))
            {
                Module1.bdej(ptr, 1u);
                this._NativeInstance = null;
            }
        }
    }
}
