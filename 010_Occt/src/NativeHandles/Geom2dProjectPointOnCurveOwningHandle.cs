/*
 * Frees the native Geom2dAPI_ProjectPointOnCurve object held by this wrapper by passing it to
 * Module1.bbus, then clears the stored pointer; a null pointer is left alone.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// 链接非托管对象非OCC类的抽象基类
    /// </summary>
    public abstract partial class Geom2dProjectPointOnCurveOwningHandle : Geom2dProjectPointOnCurveNativeBase
    {
        #region Methods

        /// <summary>
        /// Deletes the unmanaged instance.
        /// </summary>
        protected override unsafe void DeleteInstance() {
            global::Geom2dAPI_ProjectPointOnCurve* ptr = _NativeInstance;
            if (!(null == ptr)) {
                Module1.bbus(ptr, 1);
                // Nulling the pointer turns a repeated call into a no-op instead of passing the
                // same address twice.
                _NativeInstance = null;
            }
        }
        #endregion
    }
}
