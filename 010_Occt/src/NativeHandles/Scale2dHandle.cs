/*
 * Gives Scale2dHandleBase its release step: a non-null pointer goes to Module1.bpiv and the field
 * is then nulled, so a repeat call does nothing.
 */
#pragma warning disable 1591
using Occt;
namespace NativeHandles
{
    public abstract partial class Scale2dHandle : Scale2dHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            gce_MakeScale2d* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
