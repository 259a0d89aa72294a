/*
 * Supplies native teardown for path-point wrappers. The base class's dispose path and pointer
 * replacement call DeleteInstance, which frees the wrapped native object and then clears the
 * pointer.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// ManagedPtrBase
    /// </summary>
    public abstract unsafe partial class DeletablePathPointWrapper : PathPointWrapper
    {
        #region DeleteInstance - unimplemented

        protected override unsafe void DeleteInstance()
        {
            global::Contap_ThePathPointOfTheSearch* ___this__ = _NativeInstance;
            // With the pointer already cleared, repeated calls do nothing instead of deleting
            // again.
            if (null != ___this__)
            {
                Module1.Contap_ThePathPointOfTheSearch_Delete(___this__, 1u);
                // Nulling the field makes the base class's IsDisposed report true.
                _NativeInstance = null;
            }
        }
        #endregion
    }
}
