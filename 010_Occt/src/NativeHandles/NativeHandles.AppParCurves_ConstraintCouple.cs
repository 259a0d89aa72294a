/*
 * Wraps a raw pointer to a native AppParCurves_ConstraintCouple in a disposable managed object,
 * together with a flag saying whether this wrapper must free it. A constructor sets the pointer
 * and the flag. SetInstance and NativeInstancePtr can swap the pointer later, and they free the
 * old object first when the wrapper owns it. Dispose and the finalizer both lead to _finalizeCode,
 * which frees the object through the virtual DeleteInstance and then nulls the pointer, after
 * which IsDisposed reports true. The base DeleteInstance throws, so the actual release has to come
 * from a subclass override.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// Equality and hashing follow the wrapped native address, not the managed reference, so two
    /// wrappers around one pointer count as the same.
    /// </summary>
    public abstract unsafe class ConstraintCoupleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means no native object; IsDisposed and IsNULL both test for this value.
        /// </summary>
        [XmlIgnore]
        protected unsafe AppParCurves_ConstraintCouple* _NativeInstance;

        /// <summary>
        /// When true, disposal and pointer replacement free the current object through
        /// DeleteInstance; it is cleared during cleanup so the same object is not freed twice.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller decides ownership here; pass false for a borrowed object whose lifetime is
        /// managed elsewhere.
        /// </summary>
        public ConstraintCoupleBase(AppParCurves_ConstraintCouple* instance,
            [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload takes ownership by default, so the pointer is freed when the wrapper is
        /// disposed or finalized.
        /// </summary>
        public ConstraintCoupleBase(AppParCurves_ConstraintCouple* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        private unsafe void _finalizeCode()
        {
            // The guard makes repeated calls no-ops: after the first call the pointer is null and
            // IsDisposed is true.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are reset whether or not anything was freed, which leaves a
                // non-owning wrapper around a null pointer.
                _DeleteOnFinalize = false;
                _NativeInstance = (AppParCurves_ConstraintCouple*)0;
            }
        }

        /// <summary>
        /// DeleteInstance frees the current pointer only when this wrapper owns it and the
        /// new pointer differs.
        /// </summary>
        public unsafe void SetInstance(AppParCurves_ConstraintCouple* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }


        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // KeepAlive after the read keeps the wrapper reachable, so the finalizer cannot
                // free the object before its address has been copied out.
                var ret = new IntPtr((void*)_NativeInstance);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Zero maps to null, which leaves the handle disposed. The old object is
                // freed, when this handle owns it and the new pointer differs, before the new
                // pointer is stored.
                AppParCurves_ConstraintCouple* ret = (value == IntPtr.Zero ? null : (AppParCurves_ConstraintCouple*)value.ToPointer());
                if (_DeleteOnFinalize && ret != _NativeInstance) DeleteInstance();
                _NativeInstance = ret;
                GC.KeepAlive(this);
            }
        }
        public unsafe static AppParCurves_ConstraintCouple* To(IntPtr intPtr)
        {
            // Zero maps to null, so callers can test the result directly against null.
            return (intPtr == IntPtr.Zero ? null : (AppParCurves_ConstraintCouple*)intPtr.ToPointer());
        }
        /// <summary>
        /// The base version returns null; the Occt wrapper classes override this to return a second
        /// wrapper.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Uses the same test as IsDisposed, so a wrapper holding a null pointer counts as
                // NULL.
                return IsDisposed;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Becomes true once the pointer is null, whether the wrapper was built with null,
                // was disposed, or had NativeInstancePtr set to zero.
                return !(null != this) || ((global::AppParCurves_ConstraintCouple*)0 == _NativeInstance);
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Changing this after construction hands over or gives up the duty to free;
                // setting it to false before Dispose leaves the native object alive.
                _DeleteOnFinalize = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            else if (this.GetType().IsInstanceOfType(obj))
            {
                try
                {
                    // Returns true only when obj has this wrapper's runtime type, or a type
                    // derived from it, and wraps the same address.
                    return _NativeInstance == ((ConstraintCoupleBase)obj)._NativeInstance;
                }
                finally
                {
                    GC.KeepAlive(this);
                }
            }
            else
            {
                return false;
            }
        }
        public override unsafe int GetHashCode()
        {
            // The hash is taken from the address, so wrappers that are Equal also share a hash
            // code.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // Subclasses must override this to free the native object; reaching the base version
            // raises an exception.
            throw new System.Exception("必须自己实现销毁内存!");
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit path and the finalizer path run the same cleanup.
            if (disposing)
            {
                _finalizeCode();
            }
            else
            {
                _finalizeCode();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Once cleanup is done the finalizer is skipped; it would only find a null pointer
            // anyway.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>Releases an owned native object that was not disposed.</summary>
        ~ConstraintCoupleBase()
        {
            this.Dispose(false);
        }
        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
