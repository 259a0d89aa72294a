using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Wraps a pointer to a native Geom2dAPI_InterCurveCurve instance and controls its lifetime.
    /// </summary>
    public abstract class NativeInterCurveCurveObject : IDisposable, ICloneable
    {
        /// <summary>
        /// Inits a new instance of the <see cref="NativeInterCurveCurveObject"/> class.
        /// </summary>
        /// <param name="instance">A pointer to a native object to be wrapped.</param>
        /// <param name="deleteOnFinalize">Indicates whether the native object should be deleted when the instance is finalized.</param>
        public unsafe NativeInterCurveCurveObject(Geom2dAPI_InterCurveCurve* instance,
            [MarshalAs(UnmanagedType.U1)]
            bool deleteOnFinalize)
        {
            // The pointer is stored as given; no check is made here, so a null pointer yields a
            // wrapper that already reports IsDisposed.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Inits a new instance of the <see cref="NativeInterCurveCurveObject"/> class.
        /// </summary>
        /// <param name="instance">A pointer to a native object to be wrapped.</param>
        public unsafe NativeInterCurveCurveObject(Geom2dAPI_InterCurveCurve* instance)
        {
            // This overload always takes ownership: the native object is deleted on finalize or
            // dispose unless DeleteOnFinalize is cleared later.
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="NativeInterCurveCurveObject"/> class.
        /// </summary>
        ~NativeInterCurveCurveObject()
        {
            // Runs on the finalizer thread, so DeleteInstance must not touch other managed objects
            // that may already be finalized.
            FinalizeInternal();
        }

        private void FinalizeInternal()
        {
            FinalizeUnsafe();
        }

        private unsafe void FinalizeUnsafe()
        {
            // A null pointer counts as disposed, so a second Dispose or a finalize after Dispose
            // does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }

                // Clearing both fields before returning makes the release happen at most once,
                // even though DeleteInstance may leave the pointer set.
                _DeleteOnFinalize = false;
                _NativeInstance = (Geom2dAPI_InterCurveCurve*)0;
            }
        }

        /// <summary>
        /// A pointer to the native instance of a NativeInterCurveCurveObject object.
        /// </summary>
        [XmlIgnore]
        protected unsafe Geom2dAPI_InterCurveCurve* _NativeInstance;
        /// <summary>
        /// Indicates whether the native instance will be deleted when the current NativeInterCurveCurveObject object is deleted.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Sets the specified pointer to a native object to the instance. The previous instance will be deleted, throughout using the DeleteInstance method,
        /// when this wrapper owns it and the new pointer differs.
        /// </summary>
        /// <param name="instance">A pointer ot a native instance to be set.</param>
        public unsafe void SetInstance(Geom2dAPI_InterCurveCurve* instance)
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
                // KeepAlive stops the finalizer from freeing the native object while the pointer
                // is still being read.
                GC.KeepAlive(this);
                return instance;
            }

            set
            {
                Geom2dAPI_InterCurveCurve* instance;

                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (Geom2dAPI_InterCurveCurve*)value.ToPointer();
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
        public static unsafe Geom2dAPI_InterCurveCurve* ToNativePointer(IntPtr intPtr)
        {
            return IntPtr.Zero == intPtr ? null : (Geom2dAPI_InterCurveCurve*)intPtr.ToPointer();
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public virtual object Clone()
        {
            // The base returns null; derived wrappers override it to give a real copy.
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
                // The this != null test never fails in C#; only the pointer decides the result.
                bool isValueSet = (this != null && null != _NativeInstance);

                return !isValueSet;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the native instance will be deleted when the current NativeInterCurveCurveObject object is deleted.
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

            // The type test accepts obj when it is the same type or derives from it, so equality
            // can differ by argument order.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((NativeInterCurveCurveObject)obj)._NativeInstance);
            }

            return false;
        }

        /// <summary>
        /// Gets a unique hash code value representing the current instance.
        /// </summary>
        /// <returns>A hash code value unique to the current instance.</returns>
        public override unsafe int GetHashCode()
        {
            // On 64-bit the cast drops the high bits, so different pointers can share a hash;
            // equal pointers always share one.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Deletes the native instance of the current NativeInterCurveCurveObject object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // The base has no way to free the native type, so every owning subclass must override
            // this or disposal throws.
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
            // The disposing flag is ignored; explicit and finalizer release take the same path.
            this.FinalizeUnsafe();
        }

        /// <summary>
        /// Releases the resources used by the current instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Once the native object is released, the finalizer is not needed; suppressing it
            // after Dispose(true) avoids a second release attempt.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
