/*
 * Supplies DeleteInstance for least-square wrappers: a non-null pointer goes to Module1.armk, then
 * Module1.bpiv, and the field is nulled, so a repeated call does nothing.
 */
using System;
using NativeHandles;

namespace NativeHandles
{
    public abstract unsafe partial class NativeLeastSquareBase: NativeLeastSquareHandle
    {
        protected override unsafe void DeleteInstance()
        {
            if((nint)0 != (nint)base._NativeInstance)
            {
                var ptr = base._NativeInstance;
                Module1.armk(ptr);
                Module1.bpiv((void*)ptr);
                base._NativeInstance = null;
            }
        }
    }
}
