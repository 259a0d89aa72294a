/*
 * Wraps a raw Message_Msg pointer in a managed object that may own it, and frees an owned native
 * instance through the overridable DeleteInstance. Ownership is held in _DeleteOnFinalize. While
 * it is true, replacing the pointer through SetInstance or NativeInstancePtr, or disposing, runs
 * DeleteInstance before the pointer is dropped. Dispose, Dispose(bool) and the finalizer all end
 * in NativeDispose, which clears both the pointer and the flag, so a second call does nothing.
 * Equality and hashing go by pointer address, so two wrappers around the same native object
 * compare equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Reflection;
using Occt;

namespace NativeHandles
{
    public abstract class MessageNativeBase: IDisposable, ICloneable
    {
        public enum InitMode: int
        {
            Uninitialized,
        }

        // Protected field(s)
        [XmlIgnore]
        protected unsafe global::Message_Msg* _NativeInstance;        
        /// <summary>
        /// When true, this wrapper owns the native object and must run DeleteInstance before it
        /// drops the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        // Constructor(s)
        public unsafe MessageNativeBase(global::Message_Msg* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so a later Dispose or finalization runs
        /// DeleteInstance on this pointer.
        /// </summary>
        public unsafe MessageNativeBase(global::Message_Msg* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~MessageNativeBase()
        {
            this.NativeDispose();
        }

        private unsafe void NativeDispose()
        {
            // This guard makes the release idempotent: once the pointer is null, repeated calls
            // skip DeleteInstance.
            if (!this.IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                // Both values are cleared after the delete. The wrapper then reads as disposed,
                // and a later SetInstance will not delete anything unless DeleteOnFinalize is set
                // again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        // Public member(s)
        public unsafe void SetInstance(global::Message_Msg* instance)
        {
            // The current instance is released only when this wrapper owns it and the new
            // pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe nint NativeInstancePtr
        {
            get
            {
                var ret = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot free the native object while it is being copied.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Message_Msg *intPtr;
                IntPtr __devirtualizedinstance = value;
                if (__devirtualizedinstance == IntPtr.Zero)
                {
                    intPtr = null;
                }
                else
                {
                    intPtr = (global::Message_Msg*) __devirtualizedinstance.ToPointer();
                }
                // Setting the pointer first releases the old instance only when this wrapper
                // owns it and the new pointer differs.
                if (this._DeleteOnFinalize && intPtr != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = intPtr;
                GC.KeepAlive(this);
            }    // public IntPtr NativeInstancePtr
        }
        /// <summary>
        /// Converts a raw address to a typed pointer, with IntPtr.Zero mapped to null. It takes no
        /// ownership.
        /// </summary>
        public unsafe static global::Message_Msg* To(IntPtr intPtr)
        {
            if(intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Message_Msg*)intPtr.ToPointer();
        }


        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Disposed means the stored pointer is null. That covers both a wrapper built
                // around null and one that has already been released.
                return ((null == this || (IntPtr) _NativeInstance == IntPtr.Zero)?1:0) != 0;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                _DeleteOnFinalize = value;
            }
        }    // public bool DeleteOnFinalize { get; set; }


        // Other member(s)
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must have this wrapper's runtime type or derive from it. Equality is then a
            // plain address comparison.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return ((IntPtr) _NativeInstance == (IntPtr) ((MessageNativeBase) obj)._NativeInstance?1:0) != 0;
            }
            return false;
        }    // public override unsafe bool Equals(object obj)
        /// <summary>
        /// Casts the address to int, which keeps only its low 32 bits in a 64-bit process. Equal
        /// wrappers share an address and so share a hash.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }    // public override unsafe int GetHashCode()

        /// <summary>
        /// Derived classes override this to free the native object. The base throws, so releasing
        /// an owned pointer without an override raises an exception.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }


        /// <summary>
        /// Both branches call NativeDispose, so explicit disposal and finalization release the
        /// native object the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.NativeDispose();
            }
            else
            {
                this.NativeDispose();
            }
        }    // void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because the finalizer would only repeat NativeDispose,
            // which is now a no-op.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }    // public void Dispose()

    } // End class MessageNativeBase
} // End namespace NativeHandles
