/*
 * Manages a native HLRBRep_EdgeData pointer from .NET: NativeEdgeDataHandle stores the address
 * with an ownership flag and provides conversion, equality by address and disposal, while
 * OwnedNativeEdgeData supplies the actual release through Module1.bedd. A release happens only
 * when the flag is set and the pointer is non-zero. It runs either when Dispose or the finalizer
 * reaches Finalizer2, or when SetInstance or the NativeInstancePtr setter replaces the pointer
 * with a different one.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class NativeEdgeDataHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Address of the wrapped edge data; zero marks the handle as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::HLRBRep_EdgeData* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeEdgeDataHandle([In] global::HLRBRep_EdgeData* instance, [In, MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The one-argument form makes the handle the owner of the edge data.
        /// </summary>
        public unsafe NativeEdgeDataHandle([In] global::HLRBRep_EdgeData* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void Finalizer2()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                // Zeroing the pointer is what IsDisposed reads, so later Dispose calls return
                // early.
                this._NativeInstance = (global::HLRBRep_EdgeData*) 0;
            }
        }

        /// <summary>
        /// Releases the current edge data, when this wrapper owns it and the new pointer differs,
        /// before adopting the new pointer.
        /// </summary>
        public unsafe void SetInstance([In] global::HLRBRep_EdgeData* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(this._NativeInstance);
                IntPtr ptr2 = ptr;
                // The wrapper must stay reachable until the address is read; otherwise its
                // finalizer could release the edge data first.
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                global::HLRBRep_EdgeData* pointer;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    // IntPtr.Zero is stored as a null pointer, after which IsDisposed reports
                    // true.
                    pointer = (global::HLRBRep_EdgeData*) 0;
                }
                else
                {
                    pointer = (global::HLRBRep_EdgeData*) ptr.ToPointer();
                }
                // The old instance is released first, only when this wrapper owns it and the
                // new pointer differs.
                if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pointer;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts only; no handle is built and no ownership is taken.
        /// </summary>
        public static unsafe global::HLRBRep_EdgeData* To([In] IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::HLRBRep_EdgeData*) intPtr.ToPointer();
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
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // The result depends only on whether the address is zero.
                if ((null != this) && !(IntPtr.Zero == ((IntPtr) this._NativeInstance)))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (num != 0);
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
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changing the flag hands ownership to or away from this handle; with false,
                // Dispose leaves the edge data in place.
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals([In] object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts an obj of this handle's runtime type or a subtype and compares addresses,
            // ignoring ownership.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((NativeEdgeDataHandle) obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws whenever reached, so an owning handle must use a subclass such as
            // OwnedNativeEdgeData.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finalizer also calls this, with false, so an owned object is released even
            // without an explicit Dispose.
            this.Finalizer2();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeEdgeDataHandle()
        {
            this.Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    public abstract partial class OwnedNativeEdgeData : NativeEdgeDataHandle
    {
        protected override unsafe void DeleteInstance()
        {
            global::HLRBRep_EdgeData* instance = this._NativeInstance;
            if (instance != null)
            {
                // Passes the pointer along with the constant 1u, then zeroes the field so a
                // repeated call does nothing.
                Module1.bedd(instance, 1u);
                this._NativeInstance = (global::HLRBRep_EdgeData*) 0;
            }
        }
    }
}
