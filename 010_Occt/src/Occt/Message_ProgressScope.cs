/*
 * Managed view of a native Message_ProgressScope. To and the Cast overloads turn addresses into
 * pointers or wrappers, mapping IntPtr.Zero to null. SetName, More, Show, Value and Close call
 * Module1 functions on the native pointer. IsActive, IsInfinite, MaxValue, Portion and Parent read
 * fields directly at fixed byte offsets of the native object, so they rely on its memory layout.
 * Each instance member calls GC.KeepAlive after using the pointer, so the finalizer cannot free
 * the scope during the access.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace Occt
{
    public unsafe partial class Message_ProgressScope : NativeHandles.ProgressScopeWrapper
    {
        public new unsafe static global::Message_ProgressScope* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
                return null;
            return (global::Message_ProgressScope*)((IntPtr)instancePtr).ToPointer();
        }
        public static Message_ProgressScope Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Message_ProgressScope((global::Message_ProgressScope*)((IntPtr)instance).ToPointer(), deleteOnFinalize);
        }
        public static Message_ProgressScope Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Message_ProgressScope((global::Message_ProgressScope*)((IntPtr)instance).ToPointer());
        }

        #region  公开的成员方法

        public unsafe void SetName(Occt.TCollection_AsciiString theName)
        {
            global::Message_ProgressScope * native = NativeInstance;
            // A null name throws before anything reaches native code.
            if (ReferenceEquals(theName, null))
                throw new System.NullReferenceException();
            global::TCollection_AsciiString * native_theName = theName.NativeInstance;
            Occt.Module1.bgxw(native, native_theName);
            GC.KeepAlive(this);
        }

        public unsafe bool More
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool tempRetVar = Occt.Module1.bgxx(NativeInstance);
                GC.KeepAlive(this);
                return tempRetVar;
            }
        }

        public unsafe void Show()
        {
            Occt.Module1.bgyc(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe bool IsActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the byte at offset 48. Any non-zero value counts as true.
                bool tempRetVar = (*((byte *)NativeInstance + 48)) != 0;
                GC.KeepAlive(this);
                return tempRetVar;
            }
        }

        public unsafe Occt.Message_ProgressScope Parent
        {
            get
            {
                // The parent address is read at offset 4 and wrapped with deleteOnFinalize false,
                // so disposing the result leaves the parent alive. A null parent still yields a
                // wrapper, whose IsDisposed is true.
                Occt.Message_ProgressScope tempRetVar = new Occt.Message_ProgressScope(*(global::Message_ProgressScope **)((byte *)NativeInstance + 4), false);
                GC.KeepAlive(this);
                return tempRetVar;
            }
        }

        public unsafe double MaxValue
        {
            get
            {
                // Read directly as an 8-byte double at offset 32, with no native call.
                double tempRetVar = *(double *)((byte *)NativeInstance + 32);
                GC.KeepAlive(this);
                return tempRetVar;
            }
        }

        public unsafe double Value
        {
            get
            {
                double tempRetVar = Occt.Module1.bgye(NativeInstance);
                GC.KeepAlive(this);
                return tempRetVar;
            }
        }

        public unsafe bool IsInfinite
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the byte at offset 50. Non-zero means true.
                bool tempRetVar = (*((byte *)NativeInstance + 50)) != 0;
                GC.KeepAlive(this);
                return tempRetVar;
            }
        }

        public unsafe double Portion
        {
            get
            {
                // Read as an 8-byte double at offset 24, just below MaxValue's offset.
                double tempRetVar = *(double *)((byte *)NativeInstance + 24);
                GC.KeepAlive(this);
                return tempRetVar;
            }
        }

        public unsafe void Close()
        {
            Occt.Module1.bgya(NativeInstance);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
