namespace NativeHandles
{
    /// <summary>
    /// Wrapper that frees its native view clip range instance.
    /// </summary>
    public abstract partial class NativeClipRangeHandle : NativeClipRangeBase
    {
        /// <summary>
        /// Two-step free: the inner buffer is released first, then the 32-byte object itself;
        /// reversing the steps would read freed memory.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::SelectMgr_ViewClipRange* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.apyl((std.NativeBuffer*)instance);
                Module1.delete((void*)instance, 32u);
                _NativeInstance = null;
            }
        }
    }
}
