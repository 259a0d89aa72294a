/*
 * Base wrapper for one raw AppDef_ResConstraintOfMyGradientOfCompute pointer and a flag saying
 * whether this wrapper frees it. Release happens in ReleaseInstance, reached from both Dispose and
 * the finalizer; it calls the overridable DeleteInstance only when the flag is set, then nulls
 * pointer and flag so it runs once. Replacing the pointer through SetInstance or NativeInstancePtr
 * first frees an owned, different old pointer. Equals and GetHashCode compare addresses, not
 * managed identity.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeWrapperBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value is what IsDisposed and IsNULL report as released.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::AppDef_ResConstraintOfMyGradientOfCompute* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeWrapperBase(global::AppDef_ResConstraintOfMyGradientOfCompute* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload sets ownership, so the native object is freed when the wrapper is disposed
        /// or finalized.
        /// </summary>
        public unsafe NativeWrapperBase(global::AppDef_ResConstraintOfMyGradientOfCompute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// A second call finds a null pointer and returns; the cleared flag leaves any pointer
        /// later stored through SetInstance unowned.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The old pointer is freed, when this wrapper owns it and the new pointer differs,
        /// before the new one is stored; the ownership flag is not changed.
        /// </summary>
        public unsafe void SetInstance(global::AppDef_ResConstraintOfMyGradientOfCompute* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                return new IntPtr(_NativeInstance);
            }
            set
            {
                // Zero becomes null. Example: owning q1, assigning q2 destroys q1 and stores q2
                // still owned; assigning q1 again frees nothing.
                global::AppDef_ResConstraintOfMyGradientOfCompute* instance = value == IntPtr.Zero ? null : (global::AppDef_ResConstraintOfMyGradientOfCompute*)value.ToPointer();
                // The previous object is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        public static unsafe global::AppDef_ResConstraintOfMyGradientOfCompute* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ResConstraintOfMyGradientOfCompute*)intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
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
            // The runtime type of this object decides, so a derived wrapper never equals a
            // base-typed one even with the same address.
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((NativeWrapperBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The pointer is cast to int; equal addresses give equal hashes, as Equals requires.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Thrown when an owning wrapper is released and no subclass has overridden this
            // method.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is unused; both paths release identically.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // After explicit release the finalizer has nothing to free, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        ~NativeWrapperBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
