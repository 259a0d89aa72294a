/*
 * Owns or borrows a pointer to a native BOPTools_Set, as set by the ownership flag, and frees it
 * through a DeleteInstance that derived classes override. The finalizer calls FinalizeProc and
 * public Dispose calls Dispose(true); both reach DisposeInstance, which deletes an owned object
 * once and nulls the pointer. Replacing the pointer through SetInstance or NativeInstancePtr
 * deletes the old owned object first. IsDisposed, Equals and GetHashCode all work from the stored
 * address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace NativeHandles
{
    public unsafe abstract class NativeBOPToolsSetObject : IDisposable, ICloneable
    {
        [XmlIgnore()]
        protected BOPTools_Set* _NativeInstance;
        [XmlIgnore()]
        protected bool _DeleteOnFinalize;
        public NativeBOPToolsSetObject(BOPTools_Set* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        public NativeBOPToolsSetObject(BOPTools_Set* instance)
        {
            _NativeInstance = instance;
            // Default ownership: the wrapper will delete the given instance when released.
            _DeleteOnFinalize = true;
        }
        ~NativeBOPToolsSetObject()
        {
            // The finalizer does not go through the virtual Dispose(bool), so overrides of it only
            // see explicit Dispose calls.
            FinalizeProc();
        }
        private void FinalizeProc()
        {
            DisposeInstance();
        }
        private void DisposeInstance()
        {
            // A null pointer means already released; the check keeps a repeated call from deleting
            // twice.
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
        public void SetInstance(BOPTools_Set* instance)
        {
            // The old native object is freed only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The flag is left as it is, so an owning wrapper will later delete the new pointer
            // too; with the same pointer nothing is deleted.
            _NativeInstance = instance;
        }
        [XmlIgnore(), Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                // KeepAlive keeps the wrapper from being finalized, and its object freed, before
                // the address is copied.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                BOPTools_Set* res;
                IntPtr __intPtr = value;
                if (__intPtr == IntPtr.Zero)
                {
                    res = null;
                }
                else
                {
                    res = (BOPTools_Set*)__intPtr.ToPointer();
                }
                // The current native object is deleted, when this wrapper owns it and the new
                // pointer differs, before the new pointer is stored; a zero pointer leaves the
                // wrapper disposed.
                if (_DeleteOnFinalize && res != _NativeInstance) DeleteInstance();
                _NativeInstance = res;
                GC.KeepAlive(this);
            }
        }
        public static BOPTools_Set* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (BOPTools_Set*)intPtr.ToPointer();
        }
        virtual public object Clone()
        {
            return null;
        }
        [XmlIgnore(), Browsable(false)]
        virtual public bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }
        [XmlIgnore(), Browsable(false)]
        virtual public bool IsDisposed
        {
            get
            {
                return !((null != this && null != _NativeInstance));
            }
        }
        [XmlIgnore(), Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        override public bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Uses this object's runtime type, so obj may be that type or a subtype; the two are
            // equal when their addresses match.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeBOPToolsSetObject)obj)._NativeInstance;
            }
            return false;
        }
        override public int GetHashCode()
        {
            return (int)_NativeInstance;
        }
        virtual protected void DeleteInstance()
        {
            // Only owning wrappers reach this, on release or replacement, so it throws there
            // unless a subclass overrides it.
            throw new Exception("必须自己实现销毁内存!");
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool flag)
        {
            // Both branches release the same way, so the flag has no effect here.
            if (true == flag)
            {
                DisposeInstance();
            }
            else
            {
                DisposeInstance();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // After the release the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        public enum InitMode
        {
            Uninitialized
        }
    }
}
