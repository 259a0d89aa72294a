/*
 * Holds an AppDef_ParLeastSquareOfTheGradient pointer plus a flag saying whether this wrapper owns
 * it; release, replacement and comparison are all built on that pointer. Dispose() and the
 * finalizer both call Dispose(bool), which reaches the private ReleaseInstance. ReleaseInstance
 * hands an owned pointer to the virtual DeleteInstance, then clears both the pointer and the flag.
 * The base DeleteInstance throws, so subclasses that own their pointer must override it.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class ParLeastSquareOfTheGradientNativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means there is no native object; IsDisposed checks only this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::AppDef_ParLeastSquareOfTheGradient* _NativeInstance;
        /// <summary>
        /// Ownership flag read by ReleaseInstance, SetInstance and the NativeInstancePtr setter; it
        /// is cleared on release.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false for deleteOnFinalize wraps a borrowed pointer, which release only forgets.
        /// </summary>
        public unsafe ParLeastSquareOfTheGradientNativeBase(global::AppDef_ParLeastSquareOfTheGradient* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owns the pointer from construction.
        /// </summary>
        public unsafe ParLeastSquareOfTheGradientNativeBase(global::AppDef_ParLeastSquareOfTheGradient* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // This guard means the finalizer after an explicit Dispose, or a second Dispose, does
            // nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Because the flag is cleared, a pointer adopted later via SetInstance is not
                // deleted unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The old pointer is freed, when this wrapper owns it and the new pointer differs, before
        /// the new one is stored; DeleteOnFinalize is not changed.
        /// </summary>
        public unsafe void SetInstance(global::AppDef_ParLeastSquareOfTheGradient* instance)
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
                // Returns a plain copy of the address, which is IntPtr.Zero when the wrapper is
                // disposed.
                return new IntPtr(_NativeInstance);
            }
            set
            {
                // IntPtr.Zero maps to null, so assigning Zero leaves the wrapper disposed, after
                // an owned previous object has been deleted.
                global::AppDef_ParLeastSquareOfTheGradient* instance = value == IntPtr.Zero ? null : (global::AppDef_ParLeastSquareOfTheGradient*)value.ToPointer();
                // The previous object is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
            }
        }

        /// <summary>
        /// Conversion helper with the same mapping as the setter, where Zero becomes null.
        /// </summary>
        public static unsafe global::AppDef_ParLeastSquareOfTheGradient* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::AppDef_ParLeastSquareOfTheGradient*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Defers to the virtual IsDisposed, so an override of IsDisposed changes both.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            // Ignores the ownership flag, so a borrowed non-null pointer counts as live.
            get { return _NativeInstance == null; }
        }

        /// <summary>
        /// Writable at any time. For example, setting it to true on a wrapper built with a borrowed
        /// pointer makes Dispose pass that pointer to DeleteInstance.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// obj must be of this runtime type or derived from it; equality is then address identity,
        /// so two disposed wrappers that both hold null are equal.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((ParLeastSquareOfTheGradientNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Equal addresses give equal hashes, and a disposed wrapper gives 0.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base version throws, so owning subclasses must override it. The finalizer can reach
        /// this method through Dispose(false).
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Overrides should call the base so that the private ReleaseInstance still runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseInstance();
        }

        /// <summary>
        /// SuppressFinalize comes after the release, so the finalizer does not repeat it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only if Dispose() was never called.
        /// </summary>
        ~ParLeastSquareOfTheGradientNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
