/*
 * Base wrapper holding one raw AppDef_ResConstraintOfMyGradientbisOfBSplineCompute pointer plus an
 * ownership flag. Dispose and the finalizer both reach ReleaseInstance, which calls the
 * overridable DeleteInstance only for an owned pointer and then clears pointer and flag.
 * SetInstance and the NativeInstancePtr setter replace the pointer, freeing an owned old one
 * first. Equality and hashing use the address alone, so two wrappers around one native object
 * compare equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeRefBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means released or never set; IsDisposed, and through it IsNULL, read only this
        /// field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeRefBase(global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// With no flag argument the wrapper owns the pointer and frees it on Dispose or
        /// finalization.
        /// </summary>
        public unsafe NativeRefBase(global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The IsDisposed guard makes a second Dispose, or a finalizer after Dispose, do nothing;
        /// clearing the flag also means a pointer stored later through SetInstance is not owned.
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
        /// The existing pointer is freed, when this wrapper owns it and the new pointer differs,
        /// before the new one is stored; the ownership flag stays as it was.
        /// </summary>
        public unsafe void SetInstance(global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance)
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
                return new IntPtr(_NativeInstance);
            }
            set
            {
                // IntPtr.Zero maps to null. Example: owning p1, setting p2 destroys p1 and keeps
                // p2 owned, while setting p1 over p1 changes nothing.
                global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* instance = value == IntPtr.Zero ? null : (global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)value.ToPointer();
                // The old object is freed, when this wrapper owns it and the new pointer differs,
                // before the replacement pointer is stored.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        public static unsafe global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ResConstraintOfMyGradientbisOfBSplineCompute*)intPtr.ToPointer();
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

        [Browsable(false)]
        [XmlIgnore]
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
            // The check uses this object's runtime type, so a derived wrapper compared with a
            // base-typed object returns false even for the same pointer.
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((NativeRefBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Built from the pointer cast to int, so equal pointers always give equal hashes,
            // matching Equals.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached when an owning wrapper is released and no subclass has overridden this
            // method.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is ignored: explicit disposal and finalization take the same
            // path.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Once released there is nothing left for the finalizer to free, so it is skipped.
            GC.SuppressFinalize(this);
        }

        ~NativeRefBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
