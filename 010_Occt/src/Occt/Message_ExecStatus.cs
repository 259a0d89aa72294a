/*
 * Gives managed access to a native Message_ExecStatus, which keeps its state in four integer
 * fields. Myvalue backs IsDone, Myvalue1 backs IsWarn, Myvalue2 backs IsAlarm and Myvalue3 backs
 * IsFail. The SetAll, ClearAll and Clear members write those fields directly, while per-status
 * operations and combining two statuses call into Module1. The static helpers split a
 * Message_Status value into its low byte and its second byte, or map it to and from an index
 * through native calls.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Occt
{
    public partial class Message_ExecStatus : NativeHandles.ExecStatusOwner
    {public enum StatusRange { FirstStatus = 1, StatusesPerType = 32, NbStatuses = 128, LastStatus = 129 }public new static unsafe global::Message_ExecStatus * To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero gives a null pointer.
            if(instancePtr==System.IntPtr.Zero)return (global::Message_ExecStatus *)0;
            return (global::Message_ExecStatus *)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for IntPtr.Zero. Otherwise it builds a wrapper whose ownership follows
        /// deleteOnFinalize.
        /// </summary>
        public new static unsafe Message_ExecStatus Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) { return instance==System.IntPtr.Zero?null:new Message_ExecStatus((global::Message_ExecStatus *)instance.ToPointer(), deleteOnFinalize); }
        public new static unsafe Message_ExecStatus Cast(System.IntPtr instance) { return instance==System.IntPtr.Zero?null:new Message_ExecStatus((global::Message_ExecStatus *)instance.ToPointer()); }
        /// <summary>
        /// The clone shares NativeInstance and gets false in the ownership position, so it does not
        /// take over the native object.
        /// </summary>
        public override unsafe object Clone() { return new Message_ExecStatus(NativeInstance, false); }
        #region Visual_C+_11_v1.Method
        public unsafe void Set(Message_Status status) {
             // The status is cast to the native enum and passed with the pointer to
             // Module1.SetStatusFlag.
             Module1.SetStatusFlag(NativeInstance , (global::Message_Status) (status)); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSet(Message_Status status)
        {
            // The answer comes from Module1.bgxn, given the pointer and the cast status.
            var result = Module1.bgxn(NativeInstance , (global::Message_Status) (status)); GC.KeepAlive(this); return result;
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void Clear() {
             // Zeroes all four fields, so every Is* property afterwards reads false.
             global::Message_ExecStatus * _self = NativeInstance ; _self->Myvalue=0;_self->Myvalue1=0;_self->Myvalue2=0;_self->Myvalue3=0; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void Clear(Message_Status status) {
             // Only the given status goes to Module1.bgxo. The other fields are not written here.
             Module1.bgxo(NativeInstance , (global::Message_Status) (status)); GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
            // True when any value in Myvalue is nonzero.
            var result = NativeInstance-> Myvalue!=0; GC.KeepAlive(this);  return result;
            }
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe bool IsFail
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
            // Reads Myvalue3, the field that SetAllFail and ClearAllFail write.
            var result = NativeInstance-> Myvalue3 !=0; GC.KeepAlive(this);  return result;
            }
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe bool IsWarn
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
            // Reads Myvalue1, the field that SetAllWarn and ClearAllWarn write.
            var result = NativeInstance-> Myvalue1 !=0; GC.KeepAlive(this);  return result;
            }
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe bool IsAlarm
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
            // Reads Myvalue2, the field that SetAllAlarm and ClearAllAlarm write.
            var result = NativeInstance-> Myvalue2 !=0; GC.KeepAlive(this);  return result;
            }
        }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void SetAllDone() {
             // Writing -1 sets every bit of the field, and IsDone then reads true.
             NativeInstance->Myvalue=-1; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void SetAllWarn() {
             NativeInstance->Myvalue1=-1; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void SetAllAlarm() {
             NativeInstance->Myvalue2 =-1; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void SetAllFail() {
             NativeInstance->Myvalue3 =-1; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void ClearAllDone() {
             NativeInstance->Myvalue=0; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void ClearAllWarn() {
             NativeInstance->Myvalue1 =0; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void ClearAllAlarm() {
             NativeInstance->Myvalue2 =0; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void ClearAllFail() {
             NativeInstance->Myvalue3 = 0; GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void Add(Message_ExecStatus theOther) {

            // A null argument throws NullReferenceException before any native call. Both pointers
            // then go to Module1.bgxp with this wrapper first.
            global::Message_ExecStatus * _self = NativeInstance ; var temp0 = theOther; if(ReferenceEquals(null, temp0)) throw new System.NullReferenceException(); global::Message_ExecStatus * op_name = temp0.NativeInstance ; Module1.bgxp(_self, op_name);
             GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v1.Method
        public unsafe void And(Message_ExecStatus theOther) {

            // Same null check as Add, then both pointers go to Module1.bgxq.
            global::Message_ExecStatus * _self = NativeInstance ; var temp0 = theOther; if(ReferenceEquals(null, temp0)) throw new System.NullReferenceException(); global::Message_ExecStatus * op_name = temp0.NativeInstance ; Module1.bgxq(_self, op_name);
             GC.KeepAlive(this); }
        #endregion
        #region Visual_C+_11_v2.Method
        public static int StatusIndex(Message_Status status)
        {
            // The index comes from the native call Module1.bgxr.
            var result = Module1.bgxr((global::Message_Status) (status)); return result;
        }
        #endregion
        #region Visual_C+_11_v2.Method
        public static int LocalStatusIndex(Message_Status status)
        {
            // Keeps the low 8 bits and adds 1. For example, a status value of 0x0203 gives 3 + 1 =
            // 4, and a low byte of 0 gives 1.
            var result = (int)((int)status&(255))+(1); return result;
        }
        #endregion
        #region Visual_C+_11_v2.Method
        public static Message_StatusType TypeOfStatus(Message_Status status)
        {
            // The mask 65280 is 0xFF00, which keeps the second byte, so a status of 0x0203 gives
            // 0x0200.
            var result = (Message_StatusType)((int)status&(65280)); return result;
        }
        #endregion
        #region Visual_C+_11_v2.Method
        public static Message_Status StatusByIndex(int theIndex)
        {
            // The mapping from an index back to a status is done by Module1.bgxs.
            var result = (Message_Status)Module1.bgxs((int)(theIndex)); return result;
        }
        #endregion
    }
}
