/*
 * Supplies the deletion step for NativeBndBox4f wrappers by freeing an owned, non-null pointer
 * through Module1.delete.
 */
using Occt;

namespace NativeHandles
{
    public abstract unsafe partial class NativeBndBox4fHandle : NativeBndBox4fHandleBase {
        protected override void DeleteInstance() {
            NativeBndBox4f* p = this._NativeInstance;
            if (0L != (long)p) {
                Module1.delete(p, 36);
                this._NativeInstance = null;
            }
        }
    }

}
