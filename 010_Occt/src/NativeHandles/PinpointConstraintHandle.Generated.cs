/*
 * Supplies DeleteInstance for PinpointConstraintHandleBase: a non-null native constraint is passed
 * as void* to Module1.bpiv, then the stored pointer is nulled so it cannot be released twice.
 */
namespace NativeHandles {
    /// <summary>
    /// Manages a native Plate_PinpointConstraint.
    /// </summary>
    public  abstract partial class PinpointConstraintHandle : PinpointConstraintHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Plate_PinpointConstraint* ptr = @_NativeInstance;
            if ((0 != unchecked((int)(ptr))))
            {
                Module1.bpiv(((void*)(ptr)));
                this._NativeInstance = null;
            }
        }
    }
}
