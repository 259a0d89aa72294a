/*
 * Implements DeleteInstance for NetworkNativeBase: a non-null pointer is passed with 1u to
 * Module1.apav and then cleared, so a repeated call has no effect.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace NativeHandles
{
    public abstract partial class NetworkNativeObject : NetworkNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            AdvApp2Var_Network* nativeInstance = _NativeInstance;
            if (null != nativeInstance)
            {
                Module1.apav((void*)nativeInstance, 1u);
                _NativeInstance = (AdvApp2Var_Network*)(void*)null;
            }
        }
    }
}
