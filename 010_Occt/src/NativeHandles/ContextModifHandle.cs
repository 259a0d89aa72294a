/*
 * Supplies the native release step for context-modifier handles. A non-null pointer goes to
 * Module1.benf and then to Module1.bpiv, and the field is then zeroed, so a second call does
 * nothing.
 */
using System;
namespace NativeHandles
{
    public unsafe abstract partial class ContextModifHandle : NativeContextHandle
    {
        protected override void DeleteInstance()
        {
            global::IFSelect_ContextModif* temp = _NativeInstance;
            if (!(IntPtr.Zero == (IntPtr)temp))
            {
                global::IFSelect_ContextModif* temp4 = temp;
                Module1.benf(temp4);
                Module1.bpiv((void*)temp4);
                _NativeInstance = (global::IFSelect_ContextModif*)0;
            }
        }
    }
}
