/*
 * Overrides DeleteInstance to release an owned native Geom2dLProp_CLProps2d object. The pointer
 * goes first to aokw, viewed as an opencascade.Curve2dHandle pointer, then to bpiv as an untyped
 * pointer, and the field is reset.
 */
namespace NativeHandles
{
    using Occt;
    using System.Xml.Serialization;
    using System.Security;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// 在二维几何中局部属性
    /// </summary>
    public abstract unsafe partial class CLProps2dDisposingBase : CLProps2dNativeBase
    {
        /// <summary>
        /// 析构Geom2dLProp_CLProps2d
        /// 在二维几何中局部属性
        /// </summary>
        protected override void DeleteInstance()
        {
            var pthis = _NativeInstance;
            if (pthis != null)
            {
                opencascade.Curve2dHandle* __pthis = (opencascade.Curve2dHandle*)pthis;
                Module1.aokw(__pthis);

                {
                    global::Geom2dLProp_CLProps2d* __to_native_delete_instance = pthis;
                    Module1.bpiv((void*)(__to_native_delete_instance));
                }

                // With the field null, IsDisposed reports true, so a repeated Dispose does not
                // free the object again.
                _NativeInstance = null;
            }
        }
    }
}
