/*
 * Supplies the release step for Contap_Contour wrappers: a held pointer is passed to
 * Module1.Contap_Contour_Destruct, then to Module1.bpiv, and the field is cleared.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// ManagedPtrBase
    /// </summary>
    public abstract unsafe partial class ContapContourOwningHandle : ContapContourNativeBase
    {
        #region DeleteInstance - unimplemented

        protected override unsafe void DeleteInstance()
        {
            global::Contap_Contour* ___this__ = _NativeInstance;
            if (null != ___this__)
            {
                var ptr = ___this__;
                Module1.Contap_Contour_Destruct(ptr);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
        #endregion
    }
}
