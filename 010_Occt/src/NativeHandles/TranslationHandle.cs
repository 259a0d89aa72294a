/*
 * Supplies GceMakeTranslationHandleBase with a release step: a non-null pointer is handed to
 * Module1.bpiv, then the field is nulled so repeat calls do nothing.
 */
#pragma warning disable 1591
using Occt;
namespace NativeHandles
{
    public abstract partial class TranslationHandle : GceMakeTranslationHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            gce_MakeTranslation* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
