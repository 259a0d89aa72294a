/*
 * Managed wrapper for a native message built from a template string and a chain of arguments. The
 * Arg overloads pass the value to the native Arg call and wrap whatever pointer it returns in a
 * new Message_Msg. Original and Value read two extended strings stored inside the native message
 * at offsets 0 and 8 as non-owning views. IsEdited compares those two strings, and Get asks the
 * native side for the finished text.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace Occt
{
    public partial class Message_Msg : NativeHandles.MessageBase
    {

        /// <summary>
        /// IntPtr.Zero becomes null; any other value is reinterpreted as a message pointer without
        /// checking.
        /// </summary>
        public unsafe static new global::Message_Msg* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Message_Msg*)instancePtr.ToPointer();
        }

        public unsafe static Message_Msg Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;

            // The caller sets ownership; passing false leaves the native message for its creator
            // to free.
            return new Message_Msg((global::Message_Msg*)instance.ToPointer(), deleteOnFinalize: deleteOnFinalize);
        }

        public unsafe static Message_Msg Cast(IntPtr instance)
        {
            // A zero address returns null rather than an empty wrapper.
            if (instance == IntPtr.Zero)
                return null;

            return new Message_Msg((global::Message_Msg*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Message_Msg(this.NativeInstance, false);
        }

        // Public member(s)
        public unsafe void Set(TCollection_ExtendedString theMsg)
        {
            global::Message_Msg* __nativeMe = this.NativeInstance;
            // A null argument throws NullReferenceException before any native call, so the message
            // is left unchanged.
            if (object.ReferenceEquals(theMsg, null)) {
                throw new NullReferenceException();
            }
            global::TCollection_ExtendedString* __nativetheMsg = theMsg.NativeInstance;
            Module1.Message_Msg_Set(__nativeMe, __nativetheMsg);
            GC.KeepAlive(this);
        }
        public unsafe Message_Msg Arg(double theReal)
        {
            // The native Arg result is wrapped with the single-argument constructor, so the
            // returned object is a separate wrapper from this one even when it holds the same
            // pointer.
            var __netret = new Message_Msg(Module1.Message_Msg_Arg(this.NativeInstance, theReal));
            GC.KeepAlive(this);
            return __netret;
        }
        public unsafe Message_Msg Arg(int theInt)
        {
            var __netret = new Message_Msg(Module1.Message_Msg_Arg(this.NativeInstance, theInt));
            GC.KeepAlive(this);
            return __netret;
        }
        public unsafe Message_Msg Arg(TCollection_ExtendedString theString)
        {
            global::Message_Msg* __nativeMe = this.NativeInstance;
            if (object.ReferenceEquals(theString, null)) {
                throw new NullReferenceException();
            }
            global::TCollection_ExtendedString* __nativetheString = theString.NativeInstance;
            var __netret = new Message_Msg(Module1.Message_Msg_Arg(__nativeMe, __nativetheString));
            GC.KeepAlive(this);
            return __netret;
        }
        public unsafe Message_Msg Arg(TCollection_AsciiString theString)
        {
            global::Message_Msg* __nativeMe = this.NativeInstance;
            if (object.ReferenceEquals(theString, null)) {
                throw new NullReferenceException();
            }
            // The ASCII overload dereferences the string object's first pointer-sized field and
            // passes that character pointer to the native Arg call.
            sbyte* __nativetheString = ((sbyte**) theString.NativeInstance)[0];
            global::Message_Msg* __unmarshalresult = Module1.Message_Msg_Arg(__nativeMe, __nativetheString);
            var __netret = new Message_Msg(__unmarshalresult);
            GC.KeepAlive(this);
            return __netret;
        }

        public unsafe TCollection_ExtendedString Original
        {
            get
            {
                // The message's own address is read as the original string; ownership false keeps
                // the view from freeing part of the message.
                var __netret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)this.NativeInstance, false);
                GC.KeepAlive(this);
                return __netret;
            }
        }
        public unsafe TCollection_ExtendedString Value
        {
            get
            {
                // Value sits 8 bytes in; as above, it is only a view and is usable only while this
                // message lives.
                var __netret = new TCollection_ExtendedString((global::TCollection_ExtendedString*)((nint) this.NativeInstance + 8), false);
                GC.KeepAlive(this);
                return __netret;
            }
        }
        public unsafe bool IsEdited
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::Message_Msg* __nativeMe = this.NativeInstance;
                // True when the native equality test reports the original and value strings as
                // different.
                var __ret = !Module1.TCollection_ExtendedString_IsEqual((global::TCollection_ExtendedString*)__nativeMe, (global::TCollection_ExtendedString*)((nint) __nativeMe + 8));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe TCollection_ExtendedString Get
        {
            get
            {
                global::Message_Msg* __nativeMe = this.NativeInstance;
                var __ret = Module1.Message_Msg_Get(__nativeMe);
                var __netret = new TCollection_ExtendedString(__ret);
                GC.KeepAlive(this);
                return __netret;
            }
        }
    }
}
