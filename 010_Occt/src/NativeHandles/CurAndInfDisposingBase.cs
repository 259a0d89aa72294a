/*
 * Overrides DeleteInstance so that an owned native LProp_CurAndInf object is handed to bccq with
 * the argument 1u and the stored pointer is then cleared. A null pointer is skipped.
 */
namespace NativeHandles
{
    using Occt;
    using System.Xml.Serialization;
    using System.Security;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// LProp_CurAndInf
    /// </summary>
    public abstract unsafe partial class CurAndInfDisposingBase : CurAndInfNativeBase
    {
        /// <summary>
        /// 析构LProp_CurAndInf
        /// </summary>
        protected override void DeleteInstance()
        {
            global::LProp_CurAndInf* pthis = _NativeInstance;
            if (pthis != null)
            {
                Module1.bccq(pthis, 1u);
                _NativeInstance = null;
            }
        }
    }
}
