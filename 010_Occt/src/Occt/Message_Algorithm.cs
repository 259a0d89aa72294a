/*
 * Managed handle for the native Message_Algorithm, exposing its execution status and message
 * sending. Status and ChangeStatus both return non-owning views of a status object found 8 bytes
 * past the native object's address, so they are usable only while this handle is alive. DownCast
 * maps a native pointer to the most derived registered wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Reflection;

namespace Occt
{
    public class Message_Algorithm : Standard_Transient
    {
        public unsafe Message_Algorithm(global::Message_Algorithm* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public Message_Algorithm(NativeHandles.NativeInit.InitMode init): base(init)
        {
        }


        public unsafe static new Standard_Type type_descriptor
        {
            get
            {
                var __ret = Module1.Message_Algorithm_get_type_descriptor();
                return Module1._ToNET(__ret);
            }
        }

        public unsafe static new Message_Algorithm DownCast(global::Message_Algorithm* val)
        {
            if (val == null) return null;
            // Registered subclasses are tried in map order through their static DownCast taking an
            // IntPtr; the first non-null result wins, otherwise a plain Message_Algorithm wraps
            // the pointer.
            if (classTree.subclassMap.ContainsKey(typeof(Message_Algorithm))) {
                foreach (var type in classTree.subclassMap[typeof(Message_Algorithm)]) {
                    var ret = type.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] {(IntPtr) val});
                    if (ret != null) 
                        return (Message_Algorithm) ret;
                }
            }
            return new Message_Algorithm(val);

        }

        public unsafe static new Message_Algorithm DownCast(IntPtr val)
        {
            return Message_Algorithm.DownCast((global::Message_Algorithm*) val.ToPointer());
        }

        // Public property(s)
        public unsafe Message_ExecStatus Status
        {
            get
            {
                // The view is built with ownership false, so disposing it never frees memory that
                // belongs to the algorithm.
                var __netret = new Message_ExecStatus((global::Message_ExecStatus*)(((nint) this.Transient + 8)), false);
                GC.KeepAlive(this);
                return __netret;
            }
        }
        public unsafe Message_ExecStatus ChangeStatus
        {
            get
            {
                var __nativeThisPtr = (global::Message_ExecStatus*)(((nint) this.Transient + 8));
                Message_ExecStatus __ret = null;
                // This is the same non-owning view as Status; changes made through it act on the
                // algorithm's stored status directly.
                if (__nativeThisPtr != null) __ret = new Message_ExecStatus(__nativeThisPtr, deleteOnFinalize: false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        // Public member(s)
        public unsafe void ClearStatus()
        {
            // The call goes to the native side on this object's pointer; KeepAlive prevents
            // collection before the native call returns.
            Module1.Message_Algorithm_ClearStatus(this.Transient);
            GC.KeepAlive(this);
        }
        public unsafe void SendMessages()
        {
            // Defaults are warning gravity as the trace level and at most 20 messages, the same
            // count the one-argument overload uses.
            Module1.Message_Algorithm_SendMessages(this.Transient, global::Message_Gravity.Message_Warning, 20);
            GC.KeepAlive(this);
        }
        public unsafe void SendMessages(Message_Gravity theTraceLevel)
        {
            Module1.Message_Algorithm_SendMessages(this.Transient, (global::Message_Gravity)theTraceLevel, 20);
            GC.KeepAlive(this);
        }
        public unsafe void SendMessages(Message_Gravity theTraceLevel, int theMaxCount)
        {
            Module1.Message_Algorithm_SendMessages(this.Transient, (global::Message_Gravity)theTraceLevel, theMaxCount);
            GC.KeepAlive(this);
        }
    }
}
