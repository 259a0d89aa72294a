/*
 * Implements the DeleteInstance that MathNativeBase requires: a non-null pointer is passed with 1u
 * to Module1.delete and then set to null, so a second call does nothing.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace NativeHandles
{
    public abstract partial class MathNativeObject : MathNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            AdvApp2Var_MathBase* nativeInstance = _NativeInstance;
            if (null != nativeInstance)
            {
                Module1.delete((void*)nativeInstance, 1u);
                _NativeInstance = (AdvApp2Var_MathBase*)(void*)null;
            }
        }
    }
}
