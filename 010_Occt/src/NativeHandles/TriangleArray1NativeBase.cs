/*
 * Wraps a raw pointer to a native NativeArray1OfTriangle in an abstract managed handle, together
 * with a flag saying whether the handle owns that memory. Both constructors store the pointer, and
 * the ownership flag comes from the argument or defaults to true. Release runs Dispose() to
 * Dispose(bool) to ReleaseInstance to DeleteInstance, and the base DeleteInstance throws, so an
 * owning subclass must override it. The pointer carries all the state: null means disposed, Equals
 * and GetHashCode use the address, and SetInstance or NativeInstancePtr may delete the old object
 * before storing a new one.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;
using NativeHandles;

namespace NativeHandles
{
    public abstract class TriangleArray1NativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// The only link to the native object; IsDisposed, Equals, GetHashCode and every release
        /// path read it, and null marks the handle as released.
        /// </summary>
        [XmlIgnore]
        protected unsafe NativeArray1OfTriangle* _NativeInstance;
        /// <summary>
        /// When true, releasing or replacing the pointer calls DeleteInstance; when false the
        /// pointer is dropped without deleting, for memory owned elsewhere.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe TriangleArray1NativeBase(NativeArray1OfTriangle* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so the object is deleted on release.
        /// </summary>
        public unsafe TriangleArray1NativeBase(NativeArray1OfTriangle* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Repeat calls do nothing, because after the first call the pointer is null and IsDisposed
        /// is true. DeleteInstance must run before the field is cleared because it reads the
        /// pointer, and the flag is reset afterwards.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = (NativeArray1OfTriangle*)0;
            }
        }

        /// <summary>
        /// Calls DeleteInstance only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(NativeArray1OfTriangle* instance)
        {
            // The ownership flag is left as it was, so the new pointer is owned exactly when the
            // old one was; passing the current pointer again deletes nothing.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive keeps this wrapper reachable until the field has been read.
                IntPtr result = new IntPtr((void*)this._NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeArray1OfTriangle* native_ptr;
                // IntPtr.Zero maps to a null pointer, which makes the handle read as disposed.
                if (value == IntPtr.Zero)
                {
                    native_ptr = (NativeArray1OfTriangle*)0;
                }
                else
                {
                    native_ptr = (NativeArray1OfTriangle*)value.ToPointer();
                }
                // Replacing the pointer deletes the old instance first, only when
                // this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && native_ptr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = native_ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Static conversion with no wrapper and no ownership: IntPtr.Zero becomes null, and any
        /// other value is cast as is.
        /// </summary>
        public static unsafe NativeArray1OfTriangle* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (NativeArray1OfTriangle*)0;
            }
            return (NativeArray1OfTriangle*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base makes no copy and returns null; only a derived override can clone.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        public enum InitMode
        {
            Uninitialized
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Only the pointer decides, so a handle built with null, released, or set to zero
                // reads as disposed.
                int result = (((this == null) || ((IntPtr)this._NativeInstance == (IntPtr)((NativeArray1OfTriangle*)0)))) ? 1 : 0;
                return (byte)result != 0;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Equal when obj is of this wrapper's runtime type or derived from it and holds the same
        /// native address; the ownership flags are not compared. Example: an owning handle and a
        /// non-owning handle over one array are equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (base.GetType().IsInstanceOfType(obj))
            {
                void* _native_instance = this._NativeInstance;
                void* _native_instance_ref = ((TriangleArray1NativeBase)obj)._NativeInstance;
                GC.KeepAlive(this);
                bool result = ((void*)_native_instance == (void*)_native_instance_ref);
                return (byte)(result ? 1 : 0) != 0;
            }
            return false;
        }

        /// <summary>
        /// The address is truncated to int, so wrappers that are equal under Equals share a hash,
        /// and a null pointer hashes to 0.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)(long)this._NativeInstance;
        }

        /// <summary>
        /// Called from ReleaseInstance, SetInstance and the NativeInstancePtr setter whenever the
        /// flag is set. On the replace paths the current pointer can be null, so an override must
        /// allow for that; this base version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Both branches do the same work, so release behaves the same whichever value the caller
        /// passes.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseInstance();
                return;
            }
            this.ReleaseInstance();
        }

        /// <summary>
        /// Frees an owned object, nulls the pointer and tells the GC not to finalize this object;
        /// calling it again does nothing.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
