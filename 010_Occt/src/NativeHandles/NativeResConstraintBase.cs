/*
 * Holds a raw pointer to a native constraint-result object inside a managed wrapper that can be
 * disposed and that tracks ownership through a flag. Every release path reads that flag and, when
 * it is set, calls the virtual DeleteInstance. The base DeleteInstance throws, and
 * NativeResConstraintHandle overrides it to hand the pointer to Module1.autr and Module1.bpiv. A
 * null pointer afterwards marks the wrapper as disposed, so repeated releases are no-ops.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeResConstraintBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null stands for no instance and is read by IsDisposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* _NativeInstance;
        /// <summary>
        /// Set when this wrapper is responsible for deleting the instance. It is reset to false by
        /// ReleaseNative.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeResConstraintBase(global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning, so the instance is deleted when the wrapper is disposed or
        /// finalized.
        /// </summary>
        public unsafe NativeResConstraintBase(global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Reached only when Dispose was skipped, because Dispose suppresses finalization.
        /// </summary>
        ~NativeResConstraintBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Does nothing once the pointer is null. It clears the flag and the pointer after
        /// deleting, so Dispose followed by the finalizer cannot delete twice.
        /// </summary>
        private unsafe void ReleaseNative()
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
        /// Ownership carries over to the new pointer. The old one is deleted only if owned and
        /// different, so setting the same pointer again keeps it alive.
        /// </summary>
        public unsafe void SetInstance(global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance)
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
                // Returns IntPtr.Zero when no instance is held.
                return new IntPtr(_NativeInstance);
            }
            // A zero IntPtr clears the wrapper. The old instance goes through
            // DeleteInstance, when this wrapper owns it and the new pointer differs, before
            // the new pointer is stored.
            set
            {
                global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*)value.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        public static unsafe global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base gives null. A subclass has to override it to return a copy.
        /// </summary>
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

        /// <summary>
        /// Compares native pointers, and accepts obj only if it is of this wrapper's runtime type
        /// or derived from it.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((NativeResConstraintBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The pointer value cast to int, consistent with pointer equality. Disposed wrappers all
        /// give 0.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Any owning wrapper whose class leaves this in place throws when it is released.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        /// <summary>
        /// Releases first, then tells the GC to skip the finalizer, which would otherwise call
        /// Dispose(false).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class NativeResConstraintHandle : NativeResConstraintBase
    {
        /// <summary>
        /// Reads the pointer once, frees it through Module1.autr and then Module1.bpiv, and sets
        /// the field to null, so a second call is a no-op.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepApprox_ResConstraintOfMyGradientbisOfTheComputeLineOfApprox* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.autr(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
