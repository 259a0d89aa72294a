using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;

namespace Occt
{
    /// <summary>
    /// <para>This class serves as a root for all the attributes in the application.
    /// An attribute is an object set at a label. The same attribute cannot be set more than once on the same label.</para>
    /// </summary>
    public partial class TDF_Attribute : Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native attribute; the pointer is passed on to the transient base,
        /// which owns the lifetime handling.
        /// </summary>
        public unsafe TDF_Attribute(global::TDF_Attribute* instance) : base((global::Standard_Transient*) instance)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Occt.TDF_Attribute class.
        /// </summary>
        public TDF_Attribute(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                var ret = Module1._ToNET(Module1.bzth());
                return ret;
            }
        }

        /// <summary>
        /// Tries every registered managed subclass first so the most derived wrapper is returned; a
        /// null pointer gives null without any lookup.
        /// </summary>
        public static unsafe TDF_Attribute DownCast(global::TDF_Attribute* val)
        {
            if (null == val)
            {
                return null;
            }
            
            object ret;
            Type type = typeof(TDF_Attribute);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    var args = new object[1];
                    IntPtr tmpPtr;
                    tmpPtr = new IntPtr(val);
                    args[0] = tmpPtr;
                    // Each subclass exposes a public static DownCast taking an IntPtr; a null
                    // result means that subclass does not match and the next one is tried.
                    ret = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);

                    if (ret != null)
                    {
                        return (TDF_Attribute)ret;
                    }
                }
            }
            {
                // No registered subclass matched, so the pointer is wrapped as a plain
                // TDF_Attribute.
                return new TDF_Attribute(val);
            }
        }

        public static unsafe TDF_Attribute DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer here and so yields null.
            return DownCast(((global::TDF_Attribute*)val.ToPointer()));
        }

        /// <summary>
        /// <para>Returns a transaction number of myself and of the associated data framework.
        /// The following operations change the transaction number:
        /// - Backup                 for myself,
        /// - NewCommand             for the associated data framework.</para>
        /// </summary>
        public unsafe int Transaction
        {
            get
            {
                // Reads the transaction number straight from the native object at byte offset 12,
                // without a native call.
                var ret = *(int*) ((IntPtr)Transient + 12);
                // Keeps this wrapper alive until the raw read is done, so a finalizer cannot free
                // the native object in between.
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// <para>Returns the value of transaction number which indicates when
        /// this attribute was changed last time.</para>
        /// </summary>
        public unsafe int UntilTransaction
        {
            get
            {
                var ret = Module1.bztf(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// <para>Returns true if <myisvalid> and label to which the</para>
        /// </summary>
        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // The flag word sits at byte offset 20; bit 0 is the validity flag.
                var ret = (*(int*) ((IntPtr)Transient + 20)) & 1;
                GC.KeepAlive(this);
                return ret != 0;
            }
        }

        /// <summary>
        /// <para>Returns status of <myisnew> and the attribute</para>
        /// <para>is added to a label.</para>
        /// </summary>
        public unsafe bool IsNew
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                var ret = Module1.bjdg(Transient);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// <para>Returns true if myself is forgotten.</para>
        /// </summary>
        public unsafe bool IsForgotten
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Bit 2 of the same flag word at offset 20 is the forgotten flag.
                var ret = ((*(int*) ((IntPtr)Transient + 20)) >>> 2) & 1;
                GC.KeepAlive(this);
                return ret != 0;
            }
        }

        /// <summary>
        /// <para>Returns true if attribute of the specified GUID</para>
        /// <para>is associated with the current label.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool IsAttribute(Standard_GUID anID)
        {
            global::TDF_Attribute* __this = Transient;
            // A null GUID is rejected here, before its native pointer is read.
            if (object.ReferenceEquals(anID, null)) {
                throw new global::System.NullReferenceException();
            }
            global::Standard_GUID* __arg0 = anID.NativeInstance;
            bool __ret = Module1.ccjl(__this, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// <para>Forget an attribute of the specified GUID.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public unsafe bool ForgetAttribute(Standard_GUID aguid)
        {
            global::TDF_Attribute* __this = Transient;
            if (object.ReferenceEquals(aguid, null)) {
                throw new global::System.NullReferenceException();
            }
            global::Standard_GUID* __arg0 = aguid.NativeInstance;
            bool __ret = Module1.ccji(__this, __arg0);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// <para>Forget all attributes at a label.
        /// myself must be an instance of the class TDF_Data
        /// or one of its subclasses.</para>
        /// </summary>
        public unsafe void ForgetAllAttributes()
        {
            global::TDF_Attribute* __this = Transient;
            // This overload always clears children as well; use the other overload to keep them.
            bool __arg0 = true;
            Module1.ccjh(__this, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para>Forget all attributes at a label.
        /// myself must be an instance of the class TDF_Data
        /// or one of its subclasses.</para>
        /// </summary>
        public unsafe void ForgetAllAttributes([MarshalAs(UnmanagedType.I1)] bool clearChildren)
        {
            global::TDF_Attribute* __this = Transient;
            bool __arg0 = clearChildren;
            Module1.ccjh(__this, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para>Used to set the current state of myself
        /// as BACKUP</para>
        /// </summary>
        public unsafe void Backup()
        {
            Module1.ccar(Transient);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para>Returns the object backup status</para>
        /// </summary>
        public unsafe bool IsBackuped
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Bit 1 of the flag word at offset 20 is the backup flag.
                var ret = ((*(int*) ((IntPtr)Transient + 20)) >>> 1) & 1;
                GC.KeepAlive(this);
                return ret != 0;
            }
        }

        /// <summary>
        /// <para>Forget <me> if its transaction index is greater or equal to <atransaction>.
        /// If <me> has been forgotten, modifies <atransaction> to integer index of transaction.
        /// DO NOT call this method, if attribute was detected during iterating and processing modified attributes in method AfterAddition() or BeforeRemoval(),
        /// because these attributes will be notified from iterator of modified attributes AgainOnAfterTransaction() or AgainOnBeforeTransaction() and you
        /// should not forget this attribute.</para>
        /// </summary>
        public unsafe void Forget(int aTransaction)
        {
            // The transaction index is passed by value, so any change the native side makes to it
            // is not seen by the caller.
            Module1.ccjg(Transient, aTransaction);
            GC.KeepAlive(this);
        }
    }
}
