/*
 * Holds a raw pointer to a native BRepFill_Draft object and, through _DeleteOnFinalize, whether
 * this wrapper must free it. Dispose and the finalizer both end in interior_Dispose. That method
 * calls the virtual DeleteInstance only while the pointer is non-null and ownership is set, then
 * clears both, so later releases do nothing. SetInstance and the NativeInstancePtr setter free an
 * owned old object before storing a new pointer. Equality and hashing follow the pointer address,
 * not the native contents.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class DraftNativeBase : IDisposable, ICloneable
    {
        public enum InitMode
        {
            Uninitialized
        }

        [XmlIgnore]
        protected unsafe BRepFill_Draft* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe DraftNativeBase(BRepFill_Draft* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe DraftNativeBase(BRepFill_Draft* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~DraftNativeBase()
        {
            X_interior_Dispose();
        }

        void X_interior_Dispose()
        {
            interior_Dispose();
        }

        unsafe void interior_Dispose()
        {
            // Once the pointer is null this block is skipped, so a second Dispose or the finalizer
            // never deletes twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // Clearing ownership too means a pointer stored later through SetInstance is not
                // freed unless DeleteOnFinalize is set true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object through DeleteInstance, only when this wrapper owns it
        /// and the new pointer differs, before taking the new one.
        /// </summary>
        public unsafe void SetInstance(BRepFill_Draft* instance)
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
                IntPtr result = new IntPtr(_NativeInstance);
                // Keeping this reachable until here stops the finalizer from freeing the native
                // object during the read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntPtr num = value;
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper in the disposed
                // state.
                BRepFill_Draft* instance = ((num == IntPtr.Zero) ? null : (BRepFill_Draft*)(void*)num);
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe BRepFill_Draft* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return (BRepFill_Draft*)(void*)intPtr;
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
                var result = ((this == null || (void*)0 == (void*)_NativeInstance) ? 1 : 0) != 0;
                return result;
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

            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equal when both point at the same native address; obj passes the type check if
                // it is this runtime type or derives from it.
                return (((IntPtr)_NativeInstance == (IntPtr)((DraftNativeBase)obj)._NativeInstance) ? 1 : 0) != 0;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)(void*)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Subclasses must override this; an owning wrapper that does not will throw here on
            // release or replacement.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches reach interior_Dispose, so explicit and finalizer release behave
            // alike.
            if (!disposing)
            {
                X_interior_Dispose();
                return;
            }
            
            interior_Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
