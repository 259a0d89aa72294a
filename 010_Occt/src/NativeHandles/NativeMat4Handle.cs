namespace NativeHandles
{
    /// <summary>
    /// Wrapper that frees its native 4x4 double matrix instance.
    /// </summary>
    public abstract partial class NativeMat4Handle : NativeMat4HandleBase
    {
        /// <summary>
        /// Frees the matrix with a size of 128 bytes, which is 16 doubles of 8 bytes each, then
        /// clears the pointer.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::NativeMat4d* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.delete((void*)instance, 128u);
                _NativeInstance = null;
            }
        }
    }
}
