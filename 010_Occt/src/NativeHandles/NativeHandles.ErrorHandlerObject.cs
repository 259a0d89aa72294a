namespace NativeHandles
{
    /// <summary>
    /// Deletes the native Standard_ErrorHandler when the wrapper releases it.
    /// </summary>
    public abstract unsafe partial class ErrorHandlerObject : ErrorHandlerObjectBase
    {
        protected override void DeleteInstance()
        {
            // Works on a copy of the pointer, and a null pointer skips the delete, so calling this
            // twice is harmless.
            global::Standard_ErrorHandler* p = _NativeInstance;
            if (System.IntPtr.Zero != (System.IntPtr)p)
            {
                // Releases the native error handler through Module1.blpi with argument 1.
                Module1.blpi(p, 1);
                // Cleared so later disposal sees the wrapper as already disposed.
                _NativeInstance = null;
            }
        }
    }

}
