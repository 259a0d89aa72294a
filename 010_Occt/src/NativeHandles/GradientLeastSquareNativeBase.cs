/*
 * Wraps a pointer to a native AppDef_ParLeastSquareOfMyGradientOfCompute and keeps a flag that
 * says whether this wrapper owns it. The flag decides whether disposal, the finalizer, SetInstance
 * or the NativeInstancePtr setter call DeleteInstance. Subclasses override DeleteInstance to free
 * the object, and the base version throws. Releasing clears both the pointer and the flag, so a
 * second Dispose does nothing and IsDisposed then reports true. Equality and hashing use the
 * pointer value, so two wrappers around the same native object compare equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class GradientLeastSquareNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::AppDef_ParLeastSquareOfMyGradientOfCompute* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe GradientLeastSquareNativeBase(global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// A wrapper built this way owns the pointer and frees it on release.
        /// </summary>
        public unsafe GradientLeastSquareNativeBase(global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Because the flag is cleared along with the pointer, a pointer stored later
                // through SetInstance is not freed unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current pointer is freed, when this wrapper owns it and the new pointer differs,
        /// before the new one is stored; the flag is left unchanged.
        /// </summary>
        public unsafe void SetInstance(global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // A null pointer comes back as IntPtr.Zero.
                return new IntPtr(_NativeInstance);
            }
            set
            {
                global::AppDef_ParLeastSquareOfMyGradientOfCompute* instance = value == IntPtr.Zero ? null : (global::AppDef_ParLeastSquareOfMyGradientOfCompute*)value.ToPointer();
                // The old object is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored, so the wrapper never holds two
                // objects at once.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        public static unsafe global::AppDef_ParLeastSquareOfMyGradientOfCompute* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer. Any other value is reinterpreted as it is, with
            // no check of what it points to.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ParLeastSquareOfMyGradientOfCompute*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                // The test uses this object's runtime type, so obj matches when it is that type or
                // derives from it. A less derived obj does not match.
                return _NativeInstance == ((GradientLeastSquareNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Equal pointers give equal hash codes, which agrees with Equals. The cast keeps only
            // the low 32 bits of the address.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // This runs only when a subclass does not override it, and then releasing an owned
            // pointer throws instead of freeing it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so a finalizer run also frees an owned native
            // object, on the finalizer thread.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is skipped, because the release has already
            // happened.
            GC.SuppressFinalize(this);
        }

        ~GradientLeastSquareNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
