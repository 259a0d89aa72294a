/*
 * Supplies the selector wrapper's DeleteInstance: a held native pointer is passed to Module1.bpiv,
 * then the field is cleared, so a repeated call does nothing.
 */
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
namespace NativeHandles
{
    public abstract partial class SelectorObjectBase : TNamingSelectorNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TNaming_Selector* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
