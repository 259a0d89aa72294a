/*
 * Frees the wrapped native instance at most once. DeleteInstance passes a non-null pointer to
 * Module1.delete and then clears the field, so a second call does nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public abstract partial class PolygonOffsetHandle : PolygonOffsetHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            var ptr = _NativeInstance;
            if (ptr != null)
            {
                Module1.delete(ptr, 12u);
                _NativeInstance = null;
            }
        }
    }
}
