/*
 * Holds a native Intrv_Position address in a .NET wrapper that knows whether it must free that
 * memory. PositionHandleBase runs both Dispose and finalization through ReleaseInstance, which
 * calls DeleteInstance only for owned objects and then zeroes the pointer and flag, so release
 * happens at most once. PositionHandle frees through Module1.delete, passing the address and the
 * value 4, unlike the other wrappers here, which use Module1.bpiv. The Occt Intrv_Position class
 * adds Cast factories that return null for IntPtr.Zero, and a Clone that shares the object without
 * owning it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
    public abstract class PositionHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Wrapped native address. Zero means no object.
        /// </summary>
        [XmlIgnore]
        protected unsafe Intrv_Position* _NativeInstance;

        /// <summary>
        /// When set, release and replacement free the object through DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe PositionHandleBase(Intrv_Position* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to ownership, so the object is freed when this wrapper is released.
        /// </summary>
        public unsafe PositionHandleBase(Intrv_Position* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only runs if Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~PositionHandleBase()
        {
            this.FinalizeInstance();
        }

        void FinalizeInstance()
        {
            this.ReleaseInstance();
        }

        unsafe void ReleaseInstance()
        {
            // Returns early in effect once the address is zero, so later calls from Dispose or the
            // finalizer are no-ops.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                this._DeleteOnFinalize = false;
                // Applies to unowned objects too, which are detached without being freed.
                this._NativeInstance = (Intrv_Position*)0;
            }
        }

        /// <summary>
        /// Frees the held object only when this wrapper owns it and the new pointer differs,
        /// then keeps the ownership flag for the new one.
        /// </summary>
        public unsafe void SetInstance(Intrv_Position* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Always stored, so null empties the wrapper. The flag is not changed.
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr((void*)this._NativeInstance);
                // Prevents finalization of the wrapper until after the address is read.
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Intrv_Position* instance;
                IntPtr intPtr = value;

                // IntPtr.Zero turns into a null pointer, and other values are used as the address
                // directly.
                if (intPtr == IntPtr.Zero)
                {
                    instance = (Intrv_Position*)0;
                }
                else
                {
                    instance = (Intrv_Position*)intPtr.ToPointer();
                }

                // The previous object is deleted only when this wrapper owns it and the new
                // pointer differs before the new pointer is taken.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Conversion helper that neither wraps nor takes ownership.
        /// </summary>
        public static unsafe Intrv_Position* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (Intrv_Position*)0;
            }

            return (Intrv_Position*)intPtr.ToPointer();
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
                // Mirrors IsDisposed.
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever the stored address is zero.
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
                // Lets ownership be handed off or taken on. With false, Dispose leaves the native
                // object alive.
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

            // Wrappers of this type or a derived one are equal when they share the address. For
            // example, Clone's result equals the original.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((PositionHandleBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address so it agrees with Equals.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Only reached without an override. PositionHandle overrides it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument does not change what is released.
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
            // Suppressing finalization stops a second release from the finalizer.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }

    public abstract partial class PositionHandle : PositionHandleBase
    {
        /// <summary>
        /// A null address is skipped. Otherwise the address and the value 4 go to Module1.delete
        /// and the field is zeroed, so repeated calls are harmless.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            Intrv_Position* ptr1 = this._NativeInstance;
            if ((IntPtr)ptr1 != (IntPtr)0)
            {
                Module1.delete((void*)ptr1, (uint)4);
                this._NativeInstance = (Intrv_Position*)0;
            }
        }
    }
}

namespace Occt
{
    public partial class Intrv_Position : PositionHandle
    {
        /// <summary>
        /// Same conversion as the base To, with global:: selecting the native type.
        /// </summary>
        new public static unsafe global::Intrv_Position* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return (global::Intrv_Position*)0;
            }

            return (global::Intrv_Position*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null rather than a wrapper. Otherwise the chosen ownership is passed to the
        /// new wrapper.
        /// </summary>
        public static unsafe Intrv_Position Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new Intrv_Position((global::Intrv_Position*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Leaves the ownership decision to the single-argument constructor.
        /// </summary>
        public static unsafe Intrv_Position Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            
            return new Intrv_Position((global::Intrv_Position*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            // Clone wraps the same native address. The clone does not own it.
            return new Intrv_Position(this.NativeInstance, false);
        }
    }
}
