using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Wraps a native Buffer pointer and frees it on dispose or finalize through the subclass's
    /// DeleteInstance.
    /// </summary>
    public abstract class Array1OfBooleanNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Inits a new instance of the <see cref="Array1OfBooleanNativeBase"/> class.
        /// </summary>
        /// <param name="instance">A pointer to a native object to be wrapped.</param>
        /// <param name="deleteOnFinalize">Indicates whether the native object should be deleted when the instance is finalized.</param>
        public unsafe Array1OfBooleanNativeBase(Buffer* instance,
            [MarshalAs(UnmanagedType.U1)]
            bool deleteOnFinalize)
        {
            // The pointer is not checked; null gives a wrapper that already reports IsDisposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Inits a new instance of the <see cref="Array1OfBooleanNativeBase"/> class.
        /// </summary>
        /// <param name="instance">A pointer to a native object to be wrapped.</param>
        public unsafe Array1OfBooleanNativeBase(Buffer* instance)
        {
            _NativeInstance = instance;
            // This overload takes ownership by default.
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="Array1OfBooleanNativeBase"/> class.
        /// </summary>
        ~Array1OfBooleanNativeBase()
        {
            FinalizeInternal();
        }

        private void FinalizeInternal()
        {
            FinalizeUnsafe();
        }

        private unsafe void FinalizeUnsafe()
        {
            // A null pointer means there is nothing to release, so repeated calls do nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                // Both fields are cleared so the release runs at most once.
                _DeleteOnFinalize = false;
                _NativeInstance = (Buffer*)0;
            }
        }

        /// <summary>
        /// A pointer to the native instance of a Array1OfBooleanNativeBase object.
        /// </summary>
        [XmlIgnore]
        protected unsafe Buffer* _NativeInstance;
        /// <summary>
        /// Indicates whether the native instance will be deleted when the current Array1OfBooleanNativeBase object is deleted.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Sets the specified pointer to a native object to the instance. The previous instance will be deleted, throughout using the DeleteInstance method,
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        /// <param name="instance">A pointer ot a native instance to be set.</param>
        public unsafe void SetInstance(Buffer* instance)
        {
            // The old instance is deleted only when this wrapper owns it and the new pointer
            // differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            _NativeInstance = instance;
        }

        /// <summary>
        /// The pointer to the instance in native memory.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var instance = new IntPtr((void*)_NativeInstance);
                // KeepAlive keeps the finalizer from freeing the object while the pointer is read.
                GC.KeepAlive(this);
                return instance;
            }

            set
            {
                Buffer* instance;

                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (Buffer*)value.ToPointer();
                }

                // Any deletion comes before assignment.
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
        public static unsafe Buffer* ToNativePointer(IntPtr intPtr)
        {
            return IntPtr.Zero == intPtr ? null : (Buffer*)intPtr.ToPointer();
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public virtual object Clone()
        {
            // Returns null unless a subclass overrides it.
            return null;
        }

        /// <summary>
        /// Gets a value indicating whether the object is a null pointer.
        /// </summary>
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

        /// <summary>
        /// Gets a value indicating whether the object has been disposed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Only the pointer matters; this is never null inside an instance method.
                bool isValueSet = (this != null && null != _NativeInstance);

                return !isValueSet;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the native instance will be deleted when the current Array1OfBooleanNativeBase object is deleted.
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

            // Subclass instances are accepted, so a.Equals(b) may differ from b.Equals(a).
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((Array1OfBooleanNativeBase)obj)._NativeInstance);
            }

            return false;
        }

        /// <summary>
        /// Gets a unique hash code value representing the current instance.
        /// </summary>
        /// <returns>A hash code value unique to the current instance.</returns>
        public override unsafe int GetHashCode()
        {
            // On 64-bit the cast truncates the pointer, so hashes can collide.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Deletes the native instance of the current Array1OfBooleanNativeBase object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Subclasses that own native memory must override this, or disposal throws.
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
            // The disposing flag is ignored; both paths release the same way.
            this.FinalizeUnsafe();
        }

        /// <summary>
        /// Releases the resources used by the current instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit release the finalizer has nothing to do, so it is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
