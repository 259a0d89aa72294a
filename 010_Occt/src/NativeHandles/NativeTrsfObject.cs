namespace NativeHandles
{
    /// <summary>
    /// Wrapper that frees its native gp_GTrsf instance.
    /// </summary>
    public abstract partial class NativeTrsfObject : NativeTrsfObjectBase
    {
        /// <summary>
        /// Frees the gp_GTrsf through the native deleter and clears the pointer so a second call
        /// does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::gp_GTrsf* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
