/*
 * Overrides the deletion step so an owned naming builder pointer goes to Module1.bnda once; the
 * cleared field then makes any repeat call do nothing.
 */
#pragma warning disable 1591

namespace NativeHandles
{
    /// <summary>
    /// Frees a native naming builder instance.
    /// </summary>
    public abstract partial class TNamingBuilderHandleBase : TNamingBuilderNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TNaming_Builder* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bnda(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}

#pragma warning restore 1591
