/*
 * Wraps a raw XSControl_Utils pointer and links its release to Dispose and finalization. Dispose()
 * and the finalizer both reach __Dispose, which invokes DeleteInstance only when the wrapper owns
 * the pointer, then drops pointer and ownership so later calls are no-ops. The base DeleteInstance
 * throws, so a derived class has to provide it. Storing a new pointer through SetInstance or
 * NativeInstancePtr first releases an owned, different old one, and equality and hashing are based
 * on the native address.
 */
using NativeHandles;
using Occt;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    public abstract class UtilsWrapper : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe XSControl_Utils* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Use false when the native object is owned elsewhere; the wrapper will then never release
        /// it.
        /// </summary>
        public unsafe UtilsWrapper(XSControl_Utils* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always owns the pointer it receives.
        /// </summary>
        public unsafe UtilsWrapper(XSControl_Utils* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Reached only if Dispose() was skipped, since Dispose suppresses finalization.
        /// </summary>
        ~UtilsWrapper()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Returns early on a null pointer, which makes repeated disposal harmless. Ownership and
        /// pointer are cleared whether or not anything was released.
        /// </summary>
        private unsafe void __Dispose()
        {
            if (this.IsDisposed)
                return;
            if (this._DeleteOnFinalize)
                this.DeleteInstance();
            this._DeleteOnFinalize = false;
            this._NativeInstance = null;
        }

        /// <summary>
        /// The old instance goes through DeleteInstance, when this wrapper owns it and the new
        /// pointer differs, before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(XSControl_Utils* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*) this._NativeInstance);
                IntPtr num = ptr;
                // Stops the wrapper from being collected before the address is copied out.
                GC.KeepAlive((object) this);
                return num;
            }
            // Zero maps to a null pointer. The previous instance is released, when this
            // wrapper owns it and the new pointer differs, before it is replaced.
            set
            {
                XSControl_Utils* instance;
                if (value == IntPtr.Zero)
                {
                    instance = (XSControl_Utils*) 0;
                }
                else
                {
                    IntPtr local = value;
                    instance = (XSControl_Utils*) local.ToPointer();
                }

                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive((object) this);
            }
        }

        /// <summary>
        /// IntPtr.Zero yields a null pointer; other values are cast as they are.
        /// </summary>
        public static unsafe XSControl_Utils* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return (XSControl_Utils*) 0;
            return (XSControl_Utils*) intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; a concrete subclass overrides this to build a copy.
        /// </summary>
        public virtual object Clone()
        {
            return (object) null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                int num;
                // True once the pointer is null, as after __Dispose, and false while an address is
                // stored.
                if (null != this && this._NativeInstance != null)
                    num = 0;
                else
                    num = 1;
                return (uint) num > 0U;
            }
        }

        /// <summary>
        /// Flipping this changes whether the next Dispose or pointer swap calls DeleteInstance.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals((object) null, obj))
            {
                GC.KeepAlive((object) this);
                return false;
            }

            // Accepts obj of this wrapper's runtime type or a type derived from it, then compares
            // only the stored addresses.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive((object) this);
                if (this._NativeInstance == ((UtilsWrapper) obj)._NativeInstance)
                    return true;
                return false;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address to agree with Equals; the unchecked int cast drops the
            // upper bits, so 0x200000008 hashes to 8.
            return (int) this._NativeInstance;
        }

        /// <summary>
        /// An owning wrapper whose class lacks an override throws here when disposed.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__Dispose();
        }

        /// <summary>
        /// Releases immediately and stops the finalizer from repeating the release.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object) this);
            GC.KeepAlive((object) this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
