/*
 * Supplies DeleteInstance for wrappers built on IntWalkInt2SNativeBase. A non-null pointer goes to
 * Module1.bgfw with 1 as the second argument. The field is then cleared, so repeated calls make no
 * native call.
 */
using System.Runtime.ExceptionServices;

#pragma warning disable 1591


namespace NativeHandles
{
    public unsafe abstract partial class NativeHandleDeleter : IntWalkInt2SNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            var nativeInstance = this._NativeInstance;
            if (null != nativeInstance)
            {
                {
                    Module1.bgfw(nativeInstance, 1);
                    this._NativeInstance = null;
                }
            }
        }
    }
}
