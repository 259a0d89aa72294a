/*
 * Manages a raw Graphic3d_PolygonOffset pointer for managed code, along with a flag that says
 * whether this wrapper must free it. SetInstance and the NativeInstancePtr setter delete an owned
 * previous object before they store a new one. Dispose and the finalizer both reach ReleaseNative
 * through the virtual Dispose(bool). Equality and hashing follow the pointer value, and the actual
 * deletion is left to a subclass override of DeleteInstance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public abstract class PolygonOffsetHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value means nothing is held; IsDisposed, Equals and GetHashCode depend on it.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Graphic3d_PolygonOffset* _NativeInstance;
        /// <summary>
        /// Only while this is true does the wrapper call DeleteInstance; ReleaseNative sets it to
        /// false after releasing.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false keeps the wrapper from ever deleting the object.
        /// </summary>
        public unsafe PolygonOffsetHandleBase(global::Graphic3d_PolygonOffset* instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload assumes ownership.
        /// </summary>
        public unsafe PolygonOffsetHandleBase(global::Graphic3d_PolygonOffset* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Idempotent, because the pointer is null after the first pass. If DeleteInstance throws,
        /// the pointer and the flag keep their values.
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
        /// Deletes the current object before storing the new one, only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::Graphic3d_PolygonOffset* instance)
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
                var refToRet = new IntPtr(_NativeInstance);
                // Keeping the wrapper alive past the read stops the finalizer from freeing the
                // object before the caller gets the pointer.
                GC.KeepAlive(this);
                return refToRet; 
            }
            set 
            {
                global::Graphic3d_PolygonOffset* ptr;
                var valPtr = value;
                if (valPtr == IntPtr.Zero) ptr = null;
                else ptr = (global::Graphic3d_PolygonOffset*)(valPtr.ToPointer());

                // The old object is deleted before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::Graphic3d_PolygonOffset* To(IntPtr intPtr)
        {
            // Pure conversion with IntPtr.Zero mapped to null; no wrapper is created and no
            // ownership moves.
            return intPtr == IntPtr.Zero ? null : (global::Graphic3d_PolygonOffset*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null unless a subclass overrides it.
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)] get { return IsDisposed; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.I1)] get
            {
                // True after release, after a null was assigned, or when a null pointer was given
                // at construction.
                return (null == this || _NativeInstance == null) ? true : false;
            }
        }

        /// <summary>
        /// Setting this to false before Dispose hands deletion to another owner, while setting it
        /// to true makes this wrapper delete the object.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)] get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.I1)] set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Subclass instances also pass this test, so a base wrapper may equal a derived one
            // while the reverse fails. Wrappers over one pointer compare equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == ((PolygonOffsetHandleBase) obj)._NativeInstance) ? true : false;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash uses the same pointer value that Equals compares.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Must be overridden by a subclass before any owned pointer is released or replaced,
        /// because the base version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            // Suppressing finalization after the release stops the finalizer from releasing again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Goes through the virtual Dispose(bool), so subclass overrides also run here.
        /// </summary>
        ~PolygonOffsetHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
