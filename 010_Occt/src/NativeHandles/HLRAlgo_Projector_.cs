/*
 * Gives a native HLRAlgo_Projector pointer a .NET lifetime: the handle keeps the address and a
 * flag saying whether it must release it, and NativeProjectorHandle routes every release through
 * the virtual DeleteInstance. OwnedNativeProjector fills that in by passing the pointer to
 * Module1.bpiv. Finalizer2 is the common end of Dispose and the finalizer; it releases only an
 * owned, non-zero pointer and then zeroes both fields.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class NativeProjectorHandle : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::HLRAlgo_Projector* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false to wrap a projector whose lifetime is managed elsewhere; this wrapper will
        /// then not release it on Dispose or finalization.
        /// </summary>
        public unsafe NativeProjectorHandle([In] global::HLRAlgo_Projector* instance, [In, MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe NativeProjectorHandle([In] global::HLRAlgo_Projector* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void Finalizer2()
        {
            // IsDisposed is true once the pointer is zero, which makes every call after the first
            // skip the release.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = (global::HLRAlgo_Projector*) 0;
            }
        }

        /// <summary>
        /// Releases the current projector, when this wrapper owns it and the new pointer
        /// differs, before storing the new pointer.
        /// </summary>
        public unsafe void SetInstance([In] global::HLRAlgo_Projector* instance)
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
                // Holds the wrapper alive until the address is copied, since a finalizer running
                // earlier could release the projector first.
                GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                global::HLRAlgo_Projector* pointer;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    pointer = (global::HLRAlgo_Projector*) 0;
                }
                else
                {
                    pointer = (global::HLRAlgo_Projector*) ptr.ToPointer();
                }
                // The previous projector is released before the new one is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pointer;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Plain pointer conversion: no wrapper is created and no ownership changes, and
        /// IntPtr.Zero becomes null.
        /// </summary>
        public static unsafe global::HLRAlgo_Projector* To([In] IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::HLRAlgo_Projector*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Subclasses override this to return a wrapper; the base has none to give and returns
            // null.
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Mirrors IsDisposed, so it is true whenever the stored pointer is zero.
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

        /// <summary>
        /// Settable after construction, so ownership can be handed to or from this wrapper;
        /// clearing it before Dispose leaves the projector alive.
        /// </summary>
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
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compares addresses only; the ownership flags play no part.
                return (this._NativeInstance == ((NativeProjectorHandle) obj)._NativeInstance);
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Computed from the address alone, so handles that Equals treats as equal share a hash
            // code.
            return (int) this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // The base version only throws, so an owning subclass must override it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.Finalizer2();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit Dispose nothing is left for the finalizer to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeProjectorHandle()
        {
            this.Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    public abstract partial class OwnedNativeProjector : NativeProjectorHandle
    {
        protected override unsafe void DeleteInstance()
        {
            global::HLRAlgo_Projector* instance = this._NativeInstance;
            // The null test makes a second call, or a call on an empty wrapper, a no-op.
            if (instance != null)
            {
                Module1.bpiv((void*) instance);
                this._NativeInstance = (global::HLRAlgo_Projector*) 0;
            }
        }
    }
}
