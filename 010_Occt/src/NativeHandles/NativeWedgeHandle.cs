/*
 * Holds a raw BRepPrim_GWedge pointer together with an ownership flag, and frees the native object
 * at most once through Dispose or the finalizer, both of which lead into ReleaseNative. The actual
 * freeing is left to the overridable DeleteInstance, which subclasses must supply because the base
 * version throws. Replacing the pointer through SetInstance or NativeInstancePtr first frees the
 * old object when it is owned and different, and the new pointer inherits the existing ownership
 * flag. Equality and hashing compare native addresses, so two wrappers over one wedge are equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Same ownership scheme as BRepOffsetToolNativeBase, but for a BRepPrim_GWedge pointer.
    /// </summary>
    public abstract class NativeWedgeHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means released or never set; IsDisposed and IsNULL both read this field.
        /// </summary>
        [XmlIgnore] protected unsafe BRepPrim_GWedge* _NativeInstance;
        /// <summary>
        /// When true, ReleaseNative and pointer replacement call DeleteInstance; it is cleared once
        /// the instance is released.
        /// </summary>
        [XmlIgnore] protected bool _DeleteOnFinalize;

        public unsafe NativeWedgeHandle(BRepPrim_GWedge* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so this wrapper will free the wedge.
        /// </summary>
        public unsafe NativeWedgeHandle(BRepPrim_GWedge* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeWedgeHandle()
        {
            this.OnDispose();
        }
        private void OnDispose()
        {
            this.ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // A null pointer makes this a no-op, so Dispose followed by the finalizer, or repeated
            // Dispose calls, never free anything twice.
            if (IsDisposed) return;
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }

            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        /// <summary>
        /// Frees the current wedge only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer.
        /// </summary>
        public unsafe void SetInstance(BRepPrim_GWedge* instance)
        {
            // Passing the pointer already held skips the delete, so the wrapper does not free the
            // object it keeps; the ownership flag is left unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                var ptr = new System.IntPtr(_NativeInstance);
                System.IntPtr ptr2 = ptr;
                // Keeps this wrapper reachable until the address has been read, so the finalizer
                // cannot free the wedge first.
                GC.KeepAlive(this);
                return ptr2;
            }
            // Frees the previous native wedge, when this wrapper owns it and the new pointer
            // differs, before storing the new pointer.
            set
            {
                BRepPrim_GWedge* gwedgePtr = value == System.IntPtr.Zero
                    ? (BRepPrim_GWedge*)null
                    : (BRepPrim_GWedge*)value.ToPointer();
                if (_DeleteOnFinalize && gwedgePtr != _NativeInstance) DeleteInstance();
                _NativeInstance = gwedgePtr;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepPrim_GWedge* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero
                ? (BRepPrim_GWedge*)null
                : (BRepPrim_GWedge*)intPtr.ToPointer();
        }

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
                return this.IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True whenever no native pointer is held.
                return !(null != this && _NativeInstance != null);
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
            // obj must be this object's runtime type or derived from it; otherwise the result is
            // false.
            if (!this.GetType().IsInstanceOfType(obj))
            {
                return false;
            }

            GC.KeepAlive(this);
            return _NativeInstance == (((NativeWedgeHandle)obj)._NativeInstance);
        }

        public override unsafe int GetHashCode()
        {
            // On 64-bit the address is truncated to its low 32 bits, so distinct wedges may share
            // a hash code, while Equals still compares full pointers.
            return (int)(long)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached whenever an owning wrapper is released without a subclass override,
            // including from the finalizer.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]
            bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Native memory is already released, so the finalizer has nothing left to do.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
