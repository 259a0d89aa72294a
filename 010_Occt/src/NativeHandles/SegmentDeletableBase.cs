/*
 * Releases the native IntRes2d_IntersectionSegment through Module1.bpiv and nulls the pointer, so
 * a repeated call finds nothing to release.
 */
namespace NativeHandles
{
    public abstract partial class SegmentDeletableBase : SegmentObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            var instance = this._NativeInstance;
            if (!(instance == (global::IntRes2d_IntersectionSegment*)0))
            {
                Module1.bpiv((void*)instance);
                this._NativeInstance = (global::IntRes2d_IntersectionSegment*)0;
            }
        }
    }
}
