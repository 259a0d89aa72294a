/*
 * Static entry points for the default messenger and report. Each Send method checks its message,
 * takes the native string, and dereferences the address returned by Module1.bxio to get the
 * messenger pointer. It passes that pointer, the string and a gravity to Module1.bysr. Send takes
 * the gravity as a parameter, and the named variants fix it to Fail, Alarm, Warning, Info or
 * Trace. DefaultMessenger wraps the same Module1.bxio result through _ToNET. DefaultReport
 * forwards a flag to Module1.byso.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public unsafe partial class Message
    {
        public static unsafe Occt.Message_Messenger DefaultMessenger
        {
            get
            {
                return Occt.Module1._ToNET(Occt.Module1.bxio());
            }
        }

        public static unsafe void Send(Occt.TCollection_AsciiString theMessage, Message_Gravity theGravity)
        {
            // A null message throws NullReferenceException here, before any native call is made.
            if (ReferenceEquals(theMessage, null))
                throw new System.NullReferenceException();
            global::TCollection_AsciiString* native_theMessage = theMessage.NativeInstance;
            // The result of bxio is read as a pointer to a messenger pointer, so the messenger
            // itself reaches bysr. The managed gravity is cast to the native enum by value.
            Occt.Module1.bysr(*(global::Message_Messenger * *)Occt.Module1.bxio(), native_theMessage, (global::Message_Gravity)theGravity);
        }

        /// <summary>
        /// Same path as Send, with the gravity fixed to Message_Fail.
        /// </summary>
        public static unsafe void SendFail(Occt.TCollection_AsciiString theMessage)
        {
            if (ReferenceEquals(theMessage, null))
                throw new System.NullReferenceException();
            global::TCollection_AsciiString* native_theMessage = theMessage.NativeInstance;
            Occt.Module1.bysr(*(global::Message_Messenger * *)Occt.Module1.bxio(), native_theMessage, global::Message_Gravity.Message_Fail);
        }

        public static unsafe void SendAlarm(Occt.TCollection_AsciiString theMessage)
        {
            if (ReferenceEquals(theMessage, null))
                throw new System.NullReferenceException();
            global::TCollection_AsciiString* native_theMessage = theMessage.NativeInstance;
            Occt.Module1.bysr(*(global::Message_Messenger * *)Occt.Module1.bxio(), native_theMessage, global::Message_Gravity.Message_Alarm);
        }

        public static unsafe void SendWarning(Occt.TCollection_AsciiString theMessage)
        {
            if (ReferenceEquals(theMessage, null))
                throw new System.NullReferenceException();
            global::TCollection_AsciiString* native_theMessage = theMessage.NativeInstance;
            Occt.Module1.bysr(*(global::Message_Messenger * *)Occt.Module1.bxio(), native_theMessage, global::Message_Gravity.Message_Warning);
        }

        public static unsafe void SendInfo(Occt.TCollection_AsciiString theMessage)
        {
            if (ReferenceEquals(theMessage, null))
                throw new System.NullReferenceException();
            global::TCollection_AsciiString* native_theMessage = theMessage.NativeInstance;
            Occt.Module1.bysr(*(global::Message_Messenger * *)Occt.Module1.bxio(), native_theMessage, global::Message_Gravity.Message_Info);
        }

        public static unsafe void SendTrace(Occt.TCollection_AsciiString theMessage)
        {
            if (ReferenceEquals(theMessage, null))
                throw new System.NullReferenceException();
            global::TCollection_AsciiString* native_theMessage = theMessage.NativeInstance;
            Occt.Module1.bysr(*(global::Message_Messenger * *)Occt.Module1.bxio(), native_theMessage, global::Message_Gravity.Message_Trace);
        }

        /// <summary>
        /// Equivalent to DefaultReport(false).
        /// </summary>
        public static unsafe Occt.Message_Report DefaultReport()
        {
            return Occt.Module1._ToNET(Occt.Module1.byso(false));
        }

        public static unsafe Occt.Message_Report DefaultReport([MarshalAs(UnmanagedType.U1)] bool theToCreate)
        {
            return Occt.Module1._ToNET(Occt.Module1.byso(theToCreate));
        }
    }
}
