/*
 * Frees a circle tool's native object in a fixed order: Module1.DestructCircleTool runs on the
 * pointer before Module1.bpiv, then the field is nulled so repeat calls do nothing.
 */
using Occt;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract partial class FreeingNativeToolBase : NativeToolBase
    {
        protected override unsafe void DeleteInstance()
        {
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.DestructCircleTool(p);
                Module1.bpiv(p);
                _NativeInstance = null;
            }
        }
    }
}
