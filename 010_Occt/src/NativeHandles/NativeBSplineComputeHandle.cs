/*
 * Supplies DeleteInstance for AppDef_BSplineCompute wrappers: a non-null pointer is passed to
 * Module1.armb, then Module1.bpiv, and the field is then set to null.
 */
using System;
using NativeHandles;

namespace NativeHandles
{
    public abstract unsafe partial class NativeBSplineComputeHandle: NativeBSplineHandle
    {
        protected override unsafe void DeleteInstance()
        {
            if((nint)0 != (nint)base._NativeInstance)
            {
                var ptr = base._NativeInstance;
                Module1.armb(ptr);
                Module1.bpiv((void*)ptr);
                base._NativeInstance = null;
            }
        }
    }
}
