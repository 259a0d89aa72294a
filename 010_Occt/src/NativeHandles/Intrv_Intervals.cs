/*
 * Wraps a native Intrv_Intervals address together with a flag deciding whether this .NET object
 * frees it. IntervalsNativeBase sends Dispose and finalization through ReleaseInstance, which
 * calls the virtual DeleteInstance for owned objects, then zeroes the address and clears the flag.
 * Any later release therefore stops at the IsDisposed check. IntervalsHandleBase implements
 * DeleteInstance in two steps: Module1.becz receives the object, then Module1.bpiv receives its
 * address. The Occt Intrv_Intervals class adds Cast factories and a Clone that shares the object
 * without owning it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    public abstract class IntervalsNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Native address. Zero means empty or already released.
        /// </summary>
        [XmlIgnore]
        protected unsafe Intrv_Intervals* _NativeInstance;

        /// <summary>
        /// Ownership flag. Only owned objects are passed to DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe IntervalsNativeBase(Intrv_Intervals* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without an explicit flag, the wrapper owns the object.
        /// </summary>
        public unsafe IntervalsNativeBase(Intrv_Intervals* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose was skipped, since Dispose suppresses finalization.
        /// </summary>
        ~IntervalsNativeBase()
        {
            this.FinalizeInstance();
        }

        void FinalizeInstance()
        {
            this.ReleaseInstance();
        }

        unsafe void ReleaseInstance()
        {
            // Guards against double release: after the first pass the address is zero and this
            // block is skipped.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                // Both fields are reset whether or not deletion ran, so an unowned object is
                // detached, not freed.
                this._NativeInstance = (Intrv_Intervals*)0;
            }
        }

        /// <summary>
        /// Frees the current object through DeleteInstance only when this wrapper owns it and the
        /// new pointer differs, then adopts the new pointer with the flag unchanged.
        /// </summary>
        public unsafe void SetInstance(Intrv_Intervals* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // The new address is stored even if it is null, and the ownership flag is kept as it
            // was.
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)this._NativeInstance);
                // Keeps the wrapper reachable until the address has been copied, so finalization
                // cannot free it in between.
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Intrv_Intervals* instance;
                IntPtr intPtr = value;

                // Zero maps to null. Any other value is reinterpreted as the object's address.
                if (intPtr == IntPtr.Zero)
                {
                    instance = (Intrv_Intervals*)0;
                }
                else
                {
                    instance = (Intrv_Intervals*)intPtr.ToPointer();
                }

                // Like SetInstance, the old object is freed only when this wrapper owns it and the
                // new pointer differs before the new pointer is stored.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Typed conversion only. No wrapper is created and no ownership changes.
        /// </summary>
        public static unsafe Intrv_Intervals* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (Intrv_Intervals*)0;
            }

            return (Intrv_Intervals*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Returns IsDisposed.
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Decided solely by whether the stored address is zero.
                return !(this != null && IntPtr.Zero != (IntPtr)this._NativeInstance);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }

            [param : MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changing this before Dispose decides whether Dispose frees the object or only
                // detaches from it.
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Same-type or derived-type wrappers are equal when they hold the same address, so a
            // Clone equals its source.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((IntervalsNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Hashes the address, consistent with Equals.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Base behaviour when no override exists. IntervalsHandleBase provides one.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Managed and finalizer-driven disposal take the same release path.
            if (disposing)
            {
                this.ReleaseInstance();
                return;
            }

            this.ReleaseInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization here stops the finalizer from releasing again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class IntervalsHandleBase : IntervalsNativeBase
    {
        /// <summary>
        /// A null address is skipped. For a live object the order is Module1.becz on the object,
        /// then Module1.bpiv on the same address, then the field is zeroed so a second call does
        /// nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            Intrv_Intervals* ptr1 = this._NativeInstance;
            if (!((IntPtr)ptr1 == (IntPtr)0))
            {
                Intrv_Intervals* ptr2 = ptr1;
                Module1.becz((dde*)ptr2);
                Module1.bpiv((void*)ptr2);
                this._NativeInstance = (Intrv_Intervals*)0;
            }
        }
    }
}

namespace Occt
{
    public partial class Intrv_Intervals : IntervalsHandleBase
    {
        /// <summary>
        /// Hides the base To. The global:: prefix resolves to the native type rather than this
        /// wrapper.
        /// </summary>
        new public static unsafe global::Intrv_Intervals* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::Intrv_Intervals*)0;
            }

            return (global::Intrv_Intervals*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for a zero address. Otherwise it wraps the address with the ownership
        /// choice supplied.
        /// </summary>
        public static unsafe Intrv_Intervals Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new Intrv_Intervals((global::Intrv_Intervals*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Single-argument variant that leaves ownership to the matching constructor.
        /// </summary>
        public static unsafe Intrv_Intervals Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new Intrv_Intervals((global::Intrv_Intervals*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // The new wrapper shares the same native object but does not own it.
            return new Intrv_Intervals(this.NativeInstance, false);
        }
    }
}
