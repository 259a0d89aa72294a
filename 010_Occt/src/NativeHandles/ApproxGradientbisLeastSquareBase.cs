/*
 * Defines an owning wrapper for a native
 * BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox pointer, plus a subclass that
 * performs its deletion. The base class stores the pointer and an ownership flag and routes
 * Dispose and the finalizer through ReleaseNative. ReleaseNative calls DeleteInstance for owned
 * pointers and then empties the wrapper. ApproxGradientbisLeastSquareHandle overrides
 * DeleteInstance with two Module1 calls on the pointer, so releasing through that subclass does
 * not reach the throwing base version.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class ApproxGradientbisLeastSquareBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ApproxGradientbisLeastSquareBase(global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Assumes ownership, so disposal will run DeleteInstance.
        /// </summary>
        public unsafe ApproxGradientbisLeastSquareBase(global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~ApproxGradientbisLeastSquareBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Empty wrappers skip deletion, and resetting the flag and pointer afterwards makes
        /// repeated disposal harmless.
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

        public unsafe void SetInstance(global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance)
        {
            // With the same pointer nothing is freed; with a different pointer an owned old object
            // is freed first. The flag itself is unchanged and now covers the new pointer.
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
            // A zero IntPtr empties the wrapper. The previous instance goes through
            // DeleteInstance, when this wrapper owns it and the new pointer differs, before the
            // new pointer replaces it.
            set
            {
                global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)value.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        public static unsafe global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            // Empty exactly when the pointer is null; IsNULL returns the same value.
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
            if (ReferenceEquals(null, obj)) return false;
            // Equal when obj is of this runtime type or a subclass and holds the same address;
            // ownership is ignored.
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((ApproxGradientbisLeastSquareBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Casts the address to int for the hash, so equal pointers give equal hashes.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so explicit and finalizer-driven disposal
            // release in the same way.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // After the release the finalizer would find nothing to free, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class ApproxGradientbisLeastSquareHandle : ApproxGradientbisLeastSquareBase
    {
        /// <summary>
        /// Passes a non-null pointer first to Module1.autg and then to Module1.bpiv, in that order.
        /// It then clears the field, so a second call finds null and does nothing, and
        /// ReleaseNative finds the wrapper already empty when it resets the fields.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepApprox_ParLeastSquareOfMyGradientbisOfTheComputeLineOfApprox* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.autg(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
