/*
 * Wraps a raw Bnd_Range pointer in a disposable managed object whose lifetime decides when the
 * native object is freed. The pointer and an ownership flag are the shared state. The constructors
 * set both, and SetInstance and NativeInstancePtr swap the pointer after deleting an owned old
 * one. Dispose and the finalizer both go through ReleaseInstance, which deletes an owned pointer
 * and then clears both fields. Equality and hashing follow the pointer value, not the wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    unsafe public abstract class NativeRangeHandleBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected Bnd_Range* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        //---------------------------------------------------------------------
        // 用原生对象构造
        //---------------------------------------------------------------------
        public NativeRangeHandleBase(Bnd_Range* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public NativeRangeHandleBase(Bnd_Range* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        //---------------------------------------------------------------------
        // 释放原生对象
        //---------------------------------------------------------------------
        private void ReleaseInstance()
        {
            // After a completed release the pointer is null, so a later call does nothing and the
            // same pointer is not deleted again.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Ownership is cleared too, so a pointer later stored through SetInstance is not
                // deleted unless DeleteOnFinalize is set to true again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        //---------------------------------------------------------------------
        // 替换原生对象
        //---------------------------------------------------------------------
        public void SetInstance(Bnd_Range* instance)
        {
            // The old instance is freed only when this wrapper owns it and the new pointer
            // differs. The new pointer takes over the current ownership flag unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __ret__ = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot delete the native object in between.
                GC.KeepAlive(this);
                return __ret__;
            }
            set
            {
                // IntPtr.Zero becomes null, which leaves the handle disposed once any owned old
                // instance has been deleted.
                Bnd_Range* instance = value == IntPtr.Zero ? null : (Bnd_Range*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------
        public static Bnd_Range* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to null; any other value is reinterpreted as a Bnd_Range pointer
            // without a check.
            return intPtr == IntPtr.Zero ? null : (Bnd_Range*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                // Flipping this moves ownership: false before Dispose leaves the native object
                // alive, and true makes release delete the stored pointer.
                _DeleteOnFinalize = value;
            }
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Matches when obj has this object's runtime type or derives from it, so a.Equals(b)
            // can be true while b.Equals(a) is false.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Ownership is ignored, so an owning and a non-owning wrapper of the same pointer
                // compare equal.
                return _NativeInstance == ((NativeRangeHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Equal pointers give equal hashes, matching Equals; a null pointer hashes to 0.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // An owning wrapper reaches this on release or replacement unless a subclass overrides
            // it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so Dispose and the finalizer release the same
            // way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running again on a wrapper that is already released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeRangeHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
