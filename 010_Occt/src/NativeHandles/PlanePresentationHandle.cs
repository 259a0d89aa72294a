/*
 * Overrides the plane handle base's release step: a non-null pointer goes to Module1.bpiv, then
 * the field is nulled so repeated calls do nothing.
 */
namespace NativeHandles
{
        public abstract partial class PlanePresentationHandle : NativePlaneHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::DsgPrs_XYZPlanePresentation* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
