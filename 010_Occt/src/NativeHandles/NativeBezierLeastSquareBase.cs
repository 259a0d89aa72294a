/*
 * Wraps a raw pointer to a native least-squares object in a disposable managed object that records
 * whether it owns that pointer. Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter all read the ownership flag and route deletion through the virtual DeleteInstance. The
 * base DeleteInstance throws, and NativeBezierLeastSquareHandle overrides it to pass the pointer
 * to two Module1 calls. After release the pointer is null, which is the state IsDisposed and
 * IsNULL report, so a later Dispose does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class NativeBezierLeastSquareBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means no instance, and the wrapper treats that state as disposed.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* _NativeInstance;
        /// <summary>
        /// True when this wrapper must delete _NativeInstance on release. It is cleared once the
        /// instance has been released.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeBezierLeastSquareBase(global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without a flag the wrapper owns the instance and deletes it on Dispose or finalization.
        /// </summary>
        public unsafe NativeBezierLeastSquareBase(global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~NativeBezierLeastSquareBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Deletes at most once. The IsDisposed check skips a null pointer, and both fields are
        /// reset afterwards, so a second Dispose or a late finalizer finds nothing to release.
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
        /// The ownership flag is left unchanged, so an owning wrapper also owns the new pointer.
        /// Passing the current pointer deletes nothing, which avoids freeing an instance that is
        /// about to be kept.
        /// </summary>
        public unsafe void SetInstance(global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance)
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
                // A null pointer yields IntPtr.Zero.
                return new IntPtr(_NativeInstance);
            }
            // A zero value stores null. When this wrapper owns the old instance and the new
            // pointer differs, the old instance is passed to DeleteInstance before the new pointer
            // is kept.
            set
            {
                global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)value.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        public static unsafe global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here, so a subclass must override it to produce a copy.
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

        /// <summary>
        /// Equal only when obj is of this wrapper's runtime type or a type derived from it, and
        /// both hold the same native pointer.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((NativeBezierLeastSquareBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Uses the pointer value cast to int, matching Equals, which compares pointers. Every
        /// disposed wrapper hashes to 0.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden, so releasing an owning wrapper of a class that does not
        /// override it fails.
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
        /// Suppressing finalization after the release stops the finalizer from running
        /// ReleaseNative again.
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

    public abstract partial class NativeBezierLeastSquareHandle : NativeBezierLeastSquareBase
    {
        /// <summary>
        /// Copies the pointer, passes it to Module1.autm and then to Module1.bpiv, and nulls the
        /// field, so a repeated call sees null and does nothing.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::BRepApprox_ParLeastSquareOfMyGradientOfTheComputeLineBezierOfApprox* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.autm(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
