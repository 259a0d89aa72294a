using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Wraps a pointer to native collection data and controls its lifetime.
    /// </summary>
    public abstract class NativePointer : IDisposable, ICloneable
    {
        /// <summary>
        /// Inits a new instance of the <see cref="NativePointer"/> class.
        /// </summary>
        /// <param name="instance">A pointer to a native object to be wrapped.</param>
        /// <param name="deleteOnFinalize">Indicates whether the native object should be deleted when the instance is finalized.</param>
        public unsafe NativePointer(NativeCollectionData* instance,
            [MarshalAs(UnmanagedType.U1)]
            bool deleteOnFinalize)
        {
            // The pointer is stored unchecked; null means the wrapper starts out disposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Inits a new instance of the <see cref="NativePointer"/> class.
        /// </summary>
        /// <param name="instance">A pointer to a native object to be wrapped.</param>
        public unsafe NativePointer(NativeCollectionData* instance)
        {
            _NativeInstance = instance;
            // Ownership is assumed: the data is freed on finalize unless DeleteOnFinalize is
            // cleared.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="NativePointer"/> class.
        /// </summary>
        ~NativePointer()
        {
            // Called on the finalizer thread; DeleteInstance must not rely on other managed
            // objects.
            FinalizeInternal();
        }

        private void FinalizeInternal()
        {
            FinalizeUnsafe();
        }

        private unsafe void FinalizeUnsafe()
        {
            // Nothing happens when the pointer is already null, which makes Dispose safe to
            // repeat.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                // Clearing ownership and the pointer together stops a second delete.
                _DeleteOnFinalize = false;
                _NativeInstance = (NativeCollectionData*)0;
            }
        }

        /// <summary>
        /// A pointer to the native instance of a NativePointer object.
        /// </summary>
        [XmlIgnore]
        protected unsafe NativeCollectionData* _NativeInstance;
        /// <summary>
        /// Indicates whether the native instance will be deleted when the current NativePointer object is deleted.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Sets the specified pointer to a native object to the instance. The previous instance will be deleted, throughout using the DeleteInstance method,
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        /// <param name="instance">A pointer ot a native instance to be set.</param>
        public unsafe void SetInstance(NativeCollectionData* instance)
        {
            // Deletes the current data only when this wrapper owns it and the new pointer
            // differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// The pointer to the instance in native memory.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var instance = new IntPtr((void*)_NativeInstance);
                // KeepAlive stops finalization from freeing the data while the pointer is read.
                GC.KeepAlive(this);
                return instance;
            }

            set
            {
                NativeCollectionData* instance;

                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (NativeCollectionData*)value.ToPointer();
                }

                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();

                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Casts the specified IntPtr instance into a pointer of the underlying native type.
        /// </summary>
        /// <param name="intPtr">The intPtr to be cast.</param>
        /// <returns>A pointer to the underlying native type.</returns>
        public static unsafe NativeCollectionData* ToNativePointer(IntPtr intPtr)
        {
            return IntPtr.Zero == intPtr ? null : (NativeCollectionData*)intPtr.ToPointer();
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public virtual object Clone()
        {
            // Subclasses override this to copy; the base gives null.
            return null;
        }

        /// <summary>
        /// Gets a value indicating whether the object is a null pointer.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the object has been disposed.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Only the null test on the pointer has any effect.
                bool isValueSet = (this != null && null != _NativeInstance);

                return !isValueSet;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the native instance will be deleted when the current NativePointer object is deleted.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Determines whether the specified instance is equal to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns><c>true</c> if the specified object is equals to this instance; otherwise, <c>false</c>.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // If parameter is null return false.
            // Return false if they aren't of the same type.
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Same or derived type is accepted, so equality is not symmetric across types.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((NativePointer)obj)._NativeInstance);
            }

            return false;
        }

        /// <summary>
        /// Gets a unique hash code value representing the current instance.
        /// </summary>
        /// <returns>A hash code value unique to the current instance.</returns>
        public override unsafe int GetHashCode()
        {
            // Truncated on 64-bit, so unequal pointers may share a hash.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Deletes the native instance of the current NativePointer object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Owning subclasses must override this, or any release throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Enumerates possible initialization methods.
        /// </summary>
        public enum InitMode
        {
            Uninitialized = 0,
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing)
        {
            // Explicit and finalizer release take the same path; disposing is not used.
            this.FinalizeUnsafe();
        }

        /// <summary>
        /// Releases the resources used by the current instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // After release the finalizer would find a null pointer, so it is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
