/*
 * Supplies the sphere wrapper's native cleanup: DeleteInstance hands a non-null pointer to
 * Module1.bpiv, then nulls the field.
 */
using System.Runtime.ExceptionServices;
using System.Security;

namespace NativeHandles
{
    public abstract partial class NativeSphere : NativeSphereBase
    {
        protected unsafe override void DeleteInstance()
        {
            if (_NativeInstance != null)
            {
                Module1.bpiv(_NativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
