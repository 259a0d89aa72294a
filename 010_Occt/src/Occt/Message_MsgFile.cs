/*
 * Static access to a message table keyed by ASCII strings, all through Module1. AddMsg passes a
 * key and an extended-string text to Module1.bytc and returns its bool. HasMsg returns
 * Module1.bytb's answer for a key. Msg wraps Module1.byta's result in a new
 * TCollection_ExtendedString.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public unsafe partial class Message_MsgFile
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool AddMsg(Occt.TCollection_AsciiString key, Occt.TCollection_ExtendedString text)
        {
            // text is checked before key, so when both are null the exception comes from the text
            // check.
            if (ReferenceEquals(text, null))
                throw new System.NullReferenceException();
            global::TCollection_ExtendedString* native_text = text.NativeInstance;
            if (ReferenceEquals(key, null))
                throw new System.NullReferenceException();
            bool tempRetVar = Occt.Module1.bytc(key.NativeInstance, native_text);
            return tempRetVar;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool HasMsg(Occt.TCollection_AsciiString key)
        {
            // A null key throws before the native call is made.
            if (ReferenceEquals(key, null))
                throw new System.NullReferenceException();
            bool tempRetVar = Occt.Module1.bytb(key.NativeInstance);
            return tempRetVar;
        }

        public static unsafe Occt.TCollection_ExtendedString Msg(Occt.TCollection_AsciiString key)
        {
            if (ReferenceEquals(key, null))
                throw new System.NullReferenceException();
            return new Occt.TCollection_ExtendedString(Occt.Module1.byta(key.NativeInstance));
        }
    }
}
