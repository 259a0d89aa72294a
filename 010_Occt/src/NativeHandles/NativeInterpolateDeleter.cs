/*
 * Releases the native Law_Interpolate held by the wrapper. A non-null pointer is passed to
 * Module1.bggp and then to Module1.bpiv. The field is then nulled, so the null check turns any
 * later call into a no-op.
 */
using System.Runtime.ExceptionServices;

#pragma warning disable 1591


namespace NativeHandles
{
    public unsafe abstract partial class NativeInterpolateDeleter : NativeInterpolateBase
    {
        protected override unsafe void DeleteInstance()
        {
            var nativeInstance = this._NativeInstance;
            if (null != nativeInstance)
            {
                {
                    Module1.bggp(nativeInstance);
                    Module1.bpiv(nativeInstance);
                    this._NativeInstance = null;
                }
            }
        }
    }
}
