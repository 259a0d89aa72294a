/*
 * Gives Delaun wrappers a concrete DeleteInstance, which passes a non-null owned pointer to
 * Module1.DeleteDelaun and then clears the field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract partial class FreeingNativeDelaunBase : NativeDelaunBase
    {
        protected override unsafe void DeleteInstance()
        {
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.DeleteDelaun(p, 1u);
                _NativeInstance = null;
            }
        }
    }
}
