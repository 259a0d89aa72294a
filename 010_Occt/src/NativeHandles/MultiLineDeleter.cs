/*
 * Releases the native object behind the wrapper, then clears the pointer so a second call finds
 * null and does nothing.
 */
using opencascade;
using System;

namespace NativeHandles
{
    public abstract unsafe partial class MultiLineDeleter : GeomIntMultiLineHandleBase
    {
        protected override void DeleteInstance()
        {
            GeomInt_TheMultiLineOfWLApprox* __nativeValue = _NativeInstance;
            if (!(0 == (nint)__nativeValue))
            {
                GeomInt_TheMultiLineOfWLApprox* ptr = __nativeValue;
                // The member 4 bytes into the object goes to bcuk before bpiv receives the whole
                // object.
                NativeLineMember* address = (NativeLineMember*)((nint)ptr + 4);
                Module1.bcuk(address);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }
}
