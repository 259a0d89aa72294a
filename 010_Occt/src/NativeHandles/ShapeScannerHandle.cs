/*
 * Wraps a raw TopOpeBRep_ShapeScanner pointer in a disposable managed object that either owns or
 * borrows it. The pointer and the ownership flag form the shared state. Freeing happens only
 * through DeleteInstance, called from release or from pointer replacement. ShapeScannerHandle
 * implements it by first passing the pointer, cast to TopOpeBRepTool_BoxSort*, to Module1.cctx,
 * and then calling Module1.bpiv. Once released, the handle is null and non-owning, and any repeat
 * Dispose does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract unsafe class ShapeScannerHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null signals that the handle is disposed or empty.
        /// </summary>
        [XmlIgnore]
        protected TopOpeBRep_ShapeScanner* _NativeInstance;
        /// <summary>
        /// Ownership flag that ReleaseInstance and the pointer setters consult before freeing.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public ShapeScannerHandleBase(TopOpeBRep_ShapeScanner* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The new wrapper owns the pointer.
        /// </summary>
        public ShapeScannerHandleBase(TopOpeBRep_ShapeScanner* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~ShapeScannerHandleBase()
        {
            // Executes only if Dispose did not suppress finalization.
            Dispose(false);
        }

        private void ReleaseInstance()
        {
            // Stops a second release from freeing the same object again.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Cleared unconditionally, so the handle ends null and non-owning.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object before adopting the new one, only when this wrapper owns it
        /// and the new pointer differs, and the flag is left as it was.
        /// </summary>
        public void SetInstance(TopOpeBRep_ShapeScanner* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr pointer = new IntPtr(_NativeInstance);
                // Keeps the wrapper from being collected before the pointer has been read, so the
                // finalizer cannot free it under the caller.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                // Assigning IntPtr.Zero frees the current object, when this handle owns it, and
                // leaves the handle disposed.
                TopOpeBRep_ShapeScanner* instance = value == IntPtr.Zero ? null : (TopOpeBRep_ShapeScanner*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static TopOpeBRep_ShapeScanner* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (TopOpeBRep_ShapeScanner*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            // Reports the same as IsDisposed.
            get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            // Assigning false means disposal will no longer free the native object.
            set { _DeleteOnFinalize = value; }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            // obj must be this runtime type or derived from it; only the addresses are compared.
            if (GetType().IsInstanceOfType(obj))
            {
                return _NativeInstance == ((ShapeScannerHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Uses the pointer, so equal handles share a hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only if a subclass leaves DeleteInstance without an override and the handle
            // owns its pointer.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The finalizer and Dispose() both land here, and disposing does not alter the path.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // With the object already released, the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class ShapeScannerHandle : ShapeScannerHandleBase
    {
        protected override void DeleteInstance()
        {
            TopOpeBRep_ShapeScanner* instance = _NativeInstance;
            if (instance != null)
            {
                // The cctx call must come before bpiv, which is given the same address. The null
                // check covers SetInstance and the setter, which call this without testing
                // IsDisposed.
                Module1.cctx((TopOpeBRepTool_BoxSort*)instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
