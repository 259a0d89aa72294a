/*
 * Supplies the DeleteInstance for wrappers on this base: a non-null native pointer is passed to
 * Module1.bpiv, then the field is cleared so repeat calls skip.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract partial class FreeingNativeObjectBase : MeshCircleNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.bpiv(p);
                _NativeInstance = null;
            }
        }
    }
}
