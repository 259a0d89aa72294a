/*
 * Pairs a raw pointer to a native BOPDS_SubIterator with a flag that says whether the wrapper owns
 * it. The destructor, Dispose, SetInstance and the NativeInstancePtr setter hand the pointer to
 * the virtual DeleteInstance only while that flag is set, and a subclass must override
 * DeleteInstance to do the actual free. Once released, pointer and flag are both cleared, so
 * IsDisposed and IsNULL report true and repeat releases do nothing. Equality and hashing go by
 * address.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract unsafe class SubIteratorHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Address of the native sub-iterator; null is read as disposed.
        /// </summary>
        [XmlIgnore]
        protected BOPDS_SubIterator* _NativeInstance;
        /// <summary>
        /// True when the wrapper owns the native sub-iterator and must free it on release or
        /// replacement.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe SubIteratorHandleBase(BOPDS_SubIterator* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Omitting the flag makes the wrapper the owner.
        /// </summary>
        public unsafe SubIteratorHandleBase(BOPDS_SubIterator* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// DeleteInstance runs only for an owned, non-null pointer; clearing both fields afterwards
        /// makes repeat calls no-ops and leaves any later pointer unowned until DeleteOnFinalize is
        /// set.
        /// </summary>
        [SpecialName, HandleProcessCorruptedStateExceptions]
        private void ReleaseInstance()
        {
            if (!this.IsDisposed && this._DeleteOnFinalize)
            {
                this.DeleteInstance();
            }
            this._DeleteOnFinalize = false;
            this._NativeInstance = null;
        }

        public unsafe void SetInstance(BOPDS_SubIterator* instance)
        {
            // The current pointer goes to DeleteInstance only when this wrapper owns it and
            // the new pointer differs; it may be null then, so overrides must cope with that.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// Zero becomes null; other values are reinterpreted as a sub-iterator address unchecked.
        /// </summary>
        public unsafe static BOPDS_SubIterator* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (BOPDS_SubIterator*) intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Equal only for an obj of this object's runtime type or a subtype holding the same
        /// address; two wrappers of that type that both hold null are equal.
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
                GC.KeepAlive(this);
                return (this._NativeInstance == ((SubIteratorHandleBase) obj)._NativeInstance);
            }
            return false;
        }

        /// <summary>
        /// Goes through the same release as Dispose(true), so DeleteInstance can run on the
        /// finalizer thread; an override must not touch other managed objects there.
        /// </summary>
        ~SubIteratorHandleBase()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.ReleaseInstance();
            }
            else
            {
                this.ReleaseInstance();
            }
        }

        /// <summary>
        /// The int cast keeps the low 32 bits of the address on a 64-bit process, still consistent
        /// with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int) this._NativeInstance;
        }

        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize keeps the destructor from running after an explicit release.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr(this._NativeInstance);
                // KeepAlive keeps the wrapper reachable until the address is read, so the
                // destructor cannot free it meanwhile.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                IntPtr ptr = value;
                // The previous pointer is handed to DeleteInstance, when this wrapper owns it
                // and the new pointer differs, before the new one is stored; IntPtr.Zero leaves
                // the wrapper disposed.
                if (this._DeleteOnFinalize && ptr.ToPointer() != this._NativeInstance) this.DeleteInstance();
                // The ownership flag is untouched, so the new pointer is owned exactly when the
                // previous one was.
                BOPDS_SubIterator* iteratorPtr = (ptr == IntPtr.Zero) ? null : ((BOPDS_SubIterator*) ptr.ToPointer());
                this._NativeInstance = iteratorPtr;
                GC.KeepAlive(this);
            }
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
                return ((null == this) || (null == this._NativeInstance));
            }
        }

        /// <summary>
        /// Setting this to false before release lets the wrapper forget the native object without
        /// deleting it.
        /// </summary>
        [Browsable(false), XmlIgnore]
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

        protected virtual void DeleteInstance()
        {
            // Throws unless overridden, so any subclass that owns its pointer must provide the
            // native free.
            throw new Exception("必须自己实现销毁内存!");
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
