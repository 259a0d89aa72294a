/*
 * Wraps a raw native IntPatch_Polyhedron pointer in a disposable managed object and records
 * whether the wrapper owns it. Dispose and the finalizer both reach ReleaseNative. ReleaseNative
 * calls the overridable DeleteInstance only for an owned pointer and then forgets the pointer, so
 * a null pointer also marks the disposed state. PolyhedronHandle supplies the deletion.
 * SetInstance and the NativeInstancePtr setter swap pointers, freeing an owned previous one first.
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
    /// IntPatch_Polyhedron
    /// </summary>
    public abstract class PolyhedronHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null after release or when the wrapper is built from null; IsDisposed and IsNULL read
        /// only this.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::IntPatch_Polyhedron* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With deleteOnFinalize false this wrapper never frees the object, as with the wrappers
        /// that the Clone overrides create.
        /// </summary>
        public unsafe PolyhedronHandleBase(global::IntPatch_Polyhedron* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe PolyhedronHandleBase(global::IntPatch_Polyhedron* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~PolyhedronHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// After the first pass the pointer is null and the flag false, so a second Dispose or a
        /// late finalizer does nothing. A pointer that is not owned is just dropped.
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
        /// DeleteInstance runs only when this wrapper owns it and the new pointer differs, so the
        /// current native object is freed.
        /// </summary>
        public unsafe void SetInstance(global::IntPatch_Polyhedron* instance)
        {
            // The ownership flag stays as it was, so an owning wrapper now owns the new pointer
            // too; passing the current pointer again frees nothing.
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
                // Keeps the wrapper reachable until the pointer is read, so its finalizer cannot
                // free the native object mid-call.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::IntPatch_Polyhedron* instance = value == IntPtr.Zero ? null : (global::IntPatch_Polyhedron*)value.ToPointer();
                // The old object is freed before the new pointer is stored, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::IntPatch_Polyhedron* To(IntPtr intPtr)
        {
            // Only reinterprets the address; no wrapper is created and ownership is untouched.
            if (intPtr == IntPtr.Zero) return null;
            return (global::IntPatch_Polyhedron*)intPtr.ToPointer();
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
            // obj must be this object's runtime type or a subclass of it. Equality then depends on
            // the native address alone, so two released wrappers, both holding null, compare
            // equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((PolyhedronHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Subclasses must override this; otherwise releasing an owned pointer throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // The disposing flag is ignored, so the finalizer and Dispose release in the same way.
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
    /// IntPatch_Polyhedron
    /// </summary>
    public abstract partial class PolyhedronHandle : PolyhedronHandleBase
    {
        #region Methods

        protected override unsafe void DeleteInstance()
        {
            var instancePtr = _NativeInstance;
            if (instancePtr != null)
            {
                // Passes the pointer and 1u to Module1.bfxv, then clears the field so IsDisposed
                // turns true.
                Module1.bfxv(instancePtr, 1u);
                _NativeInstance = null;
            }
        }        
        #endregion
    }

}
