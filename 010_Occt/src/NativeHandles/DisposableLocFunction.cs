/*
 * Supplies the delete step for a GeomFill_LocFunction held by LocFunctionHandleBase: the pointer
 * goes to bcsb, then to bpiv, and the field is then cleared.
 */
using System;
using System.Drawing.Design;
using Object = System.Object;
namespace NativeHandles
{
    using static Module1;
    public abstract partial class DisposableLocFunction:LocFunctionHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            var __nativeInstance = _NativeInstance;
            // Nothing held returns early, since SetInstance and the pointer setter may call this
            // while no instance is stored.
            if ((IntPtr)__nativeInstance == IntPtr.Zero)
                return;
            var prevInstance = __nativeInstance;
            bcsb(prevInstance);
            bpiv(prevInstance);
            _NativeInstance = null;
        }
    }
}
