/*
 * Keeps a native IntPatch_RstInt pointer in a managed wrapper that knows whether it owns the
 * object. The finalizer and Dispose both call ReleaseNative. ReleaseNative deletes through
 * DeleteInstance only an owned pointer and then forgets it, so null means disposed. RstIntHandle
 * frees the object, and SetInstance and NativeInstancePtr swap in a new pointer after deleting an
 * owned old one.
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
    /// IntPatch_RstInt
    /// </summary>
    public abstract class RstIntHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::IntPatch_RstInt* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false when something else frees the native object; the wrapper will then never
        /// delete it.
        /// </summary>
        public unsafe RstIntHandleBase(global::IntPatch_RstInt* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe RstIntHandleBase(global::IntPatch_RstInt* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~RstIntHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Clears the pointer and ownership together, so later calls do nothing; unowned pointers
        /// are dropped, not freed.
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
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::IntPatch_RstInt* instance)
        {
            // Ownership stays set, so an owning wrapper also owns the pointer it is given; the
            // current pointer passed again survives.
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
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                // IntPtr.Zero is stored as null, which puts the wrapper into the released state.
                global::IntPatch_RstInt* instance = value == IntPtr.Zero ? null : (global::IntPatch_RstInt*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                // Keeps this wrapper alive until the store is done, so its finalizer cannot run in
                // the middle of it.
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::IntPatch_RstInt* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) return null;
            return (global::IntPatch_RstInt*)intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            // Also true for a wrapper built from a null pointer, not only after release.
            get { return _NativeInstance == null; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            // Changing this before disposal decides whether release frees the native object.
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equal means the same native address, provided obj is this runtime type or derives
            // from it; two released wrappers are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((RstIntHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Thrown only when an owned pointer is released and no subclass override exists.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Skips the finalizer, whose release work is already done.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }

    /// <summary>
    /// IntPatch_RstInt
    /// </summary>
    public abstract partial class RstIntHandle : RstIntHandleBase
    {
        #region Methods

        protected override unsafe void DeleteInstance()
        {
            var instancePtr = _NativeInstance;
            if (instancePtr != null)
            {
                // Module1.bpiv receives the pointer before the field is cleared.
                Module1.bpiv(instancePtr);
                _NativeInstance = null;
            }
        }        
        #endregion
    }

}
