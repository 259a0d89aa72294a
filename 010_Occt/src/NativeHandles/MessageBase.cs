/*
 * Destroys the held native message through Module1.Message_Msg_Destroy with a flag of 1, skipping
 * a null pointer, then clears the field so a repeat call does nothing.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class MessageBase : MessageNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Message_Msg* native = this._NativeInstance;
            if (native != null)
            {
                Module1.Message_Msg_Destroy(native, (uint)1);
                this._NativeInstance = null;
            }
        }
    } // End class MessageBase
}
