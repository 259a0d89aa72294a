/*
 * Couples a native IntPatch_PrmPrmIntersection_T3Bits pointer with an ownership flag inside a
 * disposable managed object. Dispose and the finalizer share one release path, ReleaseNative.
 * ReleaseNative lets DeleteInstance free an owned pointer and afterwards nulls the field, so
 * IsDisposed simply tests for null. PrmIntersectionT3BitsHandle provides the deletion, and
 * replacing the pointer through SetInstance or NativeInstancePtr deletes an owned previous object
 * first.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// IntPatch_PrmPrmIntersection_T3Bits
    /// </summary>
    public abstract class T3BitsHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::IntPatch_PrmPrmIntersection_T3Bits* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe T3BitsHandleBase(global::IntPatch_PrmPrmIntersection_T3Bits* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This constructor always sets ownership, so the wrapper frees the object on release.
        /// </summary>
        public unsafe T3BitsHandleBase(global::IntPatch_PrmPrmIntersection_T3Bits* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~T3BitsHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// After the first pass the pointer is null and ownership is cleared, so further calls
        /// return at once. An unowned pointer is released without deletion.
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
        /// The current object is freed only when this wrapper owns it and the new pointer
        /// differs before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(global::IntPatch_PrmPrmIntersection_T3Bits* instance)
        {
            // The ownership flag carries over to the new pointer; if the same pointer is passed
            // again, it is kept and not freed.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new IntPtr(_NativeInstance);
                // Ensures the wrapper is not finalized before its pointer has been copied out.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::IntPatch_PrmPrmIntersection_T3Bits* instance = value == IntPtr.Zero ? null : (global::IntPatch_PrmPrmIntersection_T3Bits*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::IntPatch_PrmPrmIntersection_T3Bits* To(IntPtr intPtr)
        {
            // Returns null for zero; no wrapper is created.
            if (intPtr == IntPtr.Zero) return null;
            return (global::IntPatch_PrmPrmIntersection_T3Bits*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            // Same as IsDisposed: true exactly when the pointer is null.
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
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // After the type test (this runtime type or a subclass), equality is pointer
                // identity and ignores ownership.
                return _NativeInstance == ((T3BitsHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // An owned release reaches this line only when a subclass leaves DeleteInstance
            // unoverridden, and it throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // The flag is unused, so the finalizer and Dispose follow one path.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    /// <summary>
    /// IntPatch_PrmPrmIntersection_T3Bits
    /// </summary>
    public abstract partial class PrmIntersectionT3BitsHandle : T3BitsHandleBase
    {
        #region Methods

        protected override unsafe void DeleteInstance()
        {
            var instancePtr = _NativeInstance;
            if (instancePtr != null)
            {
                // Calls Module1.bykx and then Module1.bpiv on the same pointer, in that order.
                Module1.bykx(instancePtr);
                Module1.bpiv(instancePtr);
                // With the field null, ReleaseNative and IsDisposed treat the object as gone.
                _NativeInstance = null;
            }
        }        
        #endregion
    }

}
