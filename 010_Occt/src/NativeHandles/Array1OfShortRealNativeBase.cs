/*
 * Holds a pointer to a native float array for managed code, together with an ownership flag that
 * decides whether release deletes the native memory. The finalizer and the public Dispose both
 * pass through Dispose(bool) into ReleaseInstance, which calls DeleteInstance when owned and then
 * nulls the pointer and drops ownership. DeleteInstance throws in this base, so any subclass that
 * owns its array must override it. SetInstance and NativeInstancePtr swap the pointer under the
 * same ownership check, and a null pointer is what IsDisposed and IsNULL report.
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
    /// <summary>
    /// Same ownership model as TriangleArray1NativeBase, applied to the pointer type used by float
    /// arrays.
    /// </summary>
    public abstract class Array1OfShortRealNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe NativeArray1OfShortReal* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe Array1OfShortRealNativeBase(NativeArray1OfShortReal* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe Array1OfShortRealNativeBase(NativeArray1OfShortReal* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Goes through the virtual Dispose(false), so a subclass override of Dispose(bool) also
        /// runs on the finalizer thread.
        /// </summary>
        ~Array1OfShortRealNativeBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Repeated calls are harmless: once the pointer is null, IsDisposed is true and nothing
        /// runs; ownership is cleared with the pointer so no later path deletes it again.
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
                this._NativeInstance = (NativeArray1OfShortReal*)0;
            }
        }

        /// <summary>
        /// Deletes the current instance only when this wrapper owns it and the
        /// new pointer differs.
        /// </summary>
        public unsafe void SetInstance(NativeArray1OfShortReal* instance)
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
                // KeepAlive stops the finalizer from freeing the array before the address has been
                // copied out.
                IntPtr result = new IntPtr((void*)this._NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                NativeArray1OfShortReal* native_ptr;
                // Zero becomes a null pointer, leaving the wrapper reading as disposed; the
                // ownership flag keeps its old value and so applies to whatever pointer is set
                // next.
                if (value == IntPtr.Zero)
                {
                    native_ptr = (NativeArray1OfShortReal*)0;
                }
                else
                {
                    native_ptr = (NativeArray1OfShortReal*)value.ToPointer();
                }
                // The setter frees the previous instance before storing the new pointer, only
                // when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && native_ptr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = native_ptr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Static conversion only; it neither wraps the pointer nor changes any ownership.
        /// </summary>
        public static unsafe NativeArray1OfShortReal* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (NativeArray1OfShortReal*)0;
            }
            return (NativeArray1OfShortReal*)intPtr.ToPointer();
        }

        /// <summary>
        /// Base returns null; copying needs a subclass override.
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
                // Only a null pointer counts as disposed; the ownership flag plays no part.
                int result = (((this == null) || ((IntPtr)this._NativeInstance == (IntPtr)((NativeArray1OfShortReal*)0)))) ? 1 : 0;
                return (byte)result != 0;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // IsInstanceOfType accepts obj of this runtime type or any type derived from it, so
            // with subclasses A and B where B derives from A and both hold one pointer,
            // a.Equals(b) is true while b.Equals(a) is false.
            if (base.GetType().IsInstanceOfType(obj))
            {
                void* _native_instance = this._NativeInstance;
                void* _native_instance_ref = ((Array1OfShortRealNativeBase)obj)._NativeInstance;
                GC.KeepAlive(this);
                bool result = ((void*)_native_instance == (void*)_native_instance_ref);
                return (byte)(result ? 1 : 0) != 0;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Through long, then int: a 64-bit address keeps only its low 32 bits, so
            // 0x1_0000_0010 hashes to 16. Equal pointers still give equal hashes.
            return (int)(long)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the same way; disposing changes nothing here.
            if (disposing)
            {
                this.ReleaseInstance();
                return;
            }
            this.ReleaseInstance();
        }

        /// <summary>
        /// After release the pointer is null, so SuppressFinalize only skips a finalizer that would
        /// find nothing left to do.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
