/*
 * Wraps a pointer to a native BRepApprox_MyGradientOfTheComputeLineBezierOfApprox and ties its
 * lifetime to a managed object. A constructor, SetInstance or NativeInstancePtr stores the address
 * together with an ownership flag. Dispose and the finalizer both end in ReleaseNative, which
 * calls DeleteInstance only when the flag is set and then clears both fields. Because the fields
 * are cleared, a second release finds IsDisposed true and does nothing. NativeGradientBezierHandle
 * supplies DeleteInstance by passing the pointer to Module1.auta.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class BRepApproxGradientBezierNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller chooses ownership here. When deleteOnFinalize is false, this wrapper never
        /// passes the object to DeleteInstance.
        /// </summary>
        public unsafe BRepApproxGradientBezierNativeBase(global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owns the object by default, so disposal or finalization hands the pointer to
        /// DeleteInstance.
        /// </summary>
        public unsafe BRepApproxGradientBezierNativeBase(global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~BRepApproxGradientBezierNativeBase()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        private unsafe void ReleaseNative()
        {
            // After the first run the pointer is null, so a later Dispose or a finalizer skips
            // DeleteInstance entirely.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag means any pointer stored later is not owned unless
                // DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Any current instance is passed to DeleteInstance, when this wrapper owns it and the new
        /// pointer differs, before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance)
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
                // Reading the pointer never transfers ownership, and an empty wrapper yields
                // IntPtr.Zero.
                return new IntPtr(_NativeInstance);
            }
            // IntPtr.Zero maps to a null pointer and leaves the wrapper empty. DeleteInstance runs
            // on an owned, different old pointer before the new one is stored.
            set
            {
                global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)value.ToPointer();
                }
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        /// <summary>
        /// Only casts the value and takes no ownership. IntPtr.Zero maps to a null pointer.
        /// </summary>
        public static unsafe global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox*)intPtr.ToPointer();
        }

        /// <summary>
        /// The base returns null, so a subclass must override this to give a real copy.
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
            // Only the pointer decides. A wrapper that never owned its object still reports false
            // until it is released.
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
            // The argument must be this wrapper's runtime type or a subtype. After that, only the
            // native addresses are compared, so two wrappers over one object are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((BRepApproxGradientBezierNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the address, so wrappers that are equal under Equals hash alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Release, SetInstance and the setter call this whenever the flag is set. Every owning
            // subclass must therefore override it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is ignored because both paths do the same native release.
            ReleaseNative();
        }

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

    public abstract partial class NativeGradientBezierHandle : BRepApproxGradientBezierNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::BRepApprox_MyGradientOfTheComputeLineBezierOfApprox* instance = _NativeInstance;
            // An empty wrapper makes no native call.
            if (instance != null)
            {
                Module1.auta(instance, 1u);
                // Nulling the field at once means a repeated DeleteInstance finds null and makes
                // no second call to Module1.auta.
                _NativeInstance = null;
            }
        }
    }
}
