/*
 * Wraps a raw HLRBRep_ShapeBounds pointer in a disposable managed object and records whether the
 * wrapper owns the native memory. Ownership is set at construction and can be changed through
 * DeleteOnFinalize. Dispose, the finalizer and pointer replacement all honour that flag, and all
 * of them free memory through DeleteInstance. The base DeleteInstance throws, so a derived class
 * must supply the real release before an owning wrapper is disposed or repointed. Equality and
 * hashing compare only the pointer address.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class ShapeBoundsNativeBase : System.IDisposable, System.ICloneable
    {
        [XmlIgnore]
        protected unsafe global::HLRBRep_ShapeBounds* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe ShapeBoundsNativeBase(global::HLRBRep_ShapeBounds* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form always takes ownership, so disposing or finalizing this wrapper
        /// calls DeleteInstance on the pointer.
        /// </summary>
        public unsafe ShapeBoundsNativeBase(global::HLRBRep_ShapeBounds* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~ShapeBoundsNativeBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// After the first call the pointer is null, so IsDisposed turns true and a second Dispose
        /// or the finalizer does nothing. The flag is cleared together with the pointer, so a
        /// non-owning wrapper just forgets the address.
        /// </summary>
        private unsafe void ReleaseInstance()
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

        public unsafe void SetInstance(global::HLRBRep_ShapeBounds* instance)
        {
            // Frees the current object only when this wrapper owns it and the new pointer
            // differs, then adopts the new pointer; the ownership flag is left as it was.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr result = new System.IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address is read, so the finalizer cannot
                // free the native object between the read and the return.
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::HLRBRep_ShapeBounds* instance;
                if (value == System.IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::HLRBRep_ShapeBounds*)value.ToPointer();
                // Same as SetInstance: the previous instance is deleted only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        public static unsafe global::HLRBRep_ShapeBounds* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (global::HLRBRep_ShapeBounds*)intPtr.ToPointer();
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
                return _NativeInstance == null;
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
                // Setting this to false before disposal leaves the native object to other code;
                // release then only clears the pointer and deletes nothing.
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // The check works in one direction only. A base-typed wrapper can equal a derived one,
            // but a derived wrapper compared with a base-typed one returns false.
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((ShapeBoundsNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
