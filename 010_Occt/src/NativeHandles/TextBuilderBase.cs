/*
 * Frees a held text builder. The pointer goes first to Module1.biao and then, with 64, to
 * Module1.delete, after which the field is cleared.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class TextBuilderBase : NativeTextBuilderBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::OpenGl_TextBuilder* nativeInstance;
            global::OpenGl_TextBuilder* _this_ = _NativeInstance;
            if (null != _this_)
            {
                nativeInstance = _this_;
                // This call must come before delete, while the pointer is still valid.
                Module1.biao(nativeInstance);                
                Module1.delete(nativeInstance,(uint)64);
                _NativeInstance = null;
            }
        }
    }
}
