/*
 * Wraps a raw Bnd_Sphere pointer together with an ownership flag, and ties freeing of the native
 * object to Dispose or finalization. Dispose and the finalizer both go through Dispose(bool) to
 * ReleaseInstance. ReleaseInstance calls the subclass's DeleteInstance only while the wrapper owns
 * the pointer, then clears both pointer and flag, so one wrapper frees its native object at most
 * once. SetInstance and the NativeInstancePtr setter swap the pointer and free an owned old one
 * first. A null pointer is the disposed state, and equality and hashing follow the pointer
 * address.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    unsafe public abstract class NativeSphereHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means disposed; subclasses read it directly, and DeleteInstance overrides set it to
        /// null after freeing.
        /// </summary>
        [XmlIgnore]
        protected Bnd_Sphere* _NativeInstance;

        /// <summary>
        /// True when this wrapper owns the native object and must free it; cleared on release so a
        /// later Dispose or finalizer run cannot free it again.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        //---------------------------------------------------------------------
        // 用原生对象构造
        //---------------------------------------------------------------------
        public NativeSphereHandleBase(Bnd_Sphere* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership defaults to true here, so a pointer also held elsewhere must go through the
        /// two-argument constructor with false.
        /// </summary>
        public NativeSphereHandleBase(Bnd_Sphere* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        //---------------------------------------------------------------------
        // 释放原生对象
        //---------------------------------------------------------------------
        private void ReleaseInstance()
        {
            // Skipping an already null pointer lets Dispose and the finalizer both run without
            // freeing twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                // Cleared even when not owned, so an unowned wrapper also reports IsDisposed once
                // released.
                _NativeInstance = null;
            }
        }

        //---------------------------------------------------------------------
        // 替换原生对象
        //---------------------------------------------------------------------
        public void SetInstance(Bnd_Sphere* instance)
        {
            // The current instance is freed only when this wrapper owns it and the new pointer
            // differs. The new pointer keeps the old ownership flag.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __ret__ = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the native object in between.
                GC.KeepAlive(this);
                return __ret__;
            }
            set
            {
                Bnd_Sphere* instance = value == IntPtr.Zero ? null : (Bnd_Sphere*)value.ToPointer();
                // Same rule as SetInstance: an owned current object is freed before replacement
                // unless the new pointer is the same one, so assigning IntPtr.Zero to an owning
                // wrapper frees the object and leaves the wrapper disposed.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        //---------------------------------------------------------------------
        // 类型转化
        //---------------------------------------------------------------------
        public static Bnd_Sphere* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer; any other value is reinterpreted without checks.
            return intPtr == IntPtr.Zero ? null : (Bnd_Sphere*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Subclasses override this; the base returns null instead of a copy.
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

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // The test uses this object's runtime type, so a base wrapper can equal a derived one
            // while the reverse comparison returns false; matching wrappers are equal when they
            // hold the same address.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeSphereHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hash comes from the pointer address, so wrappers equal under Equals hash alike, and
            // a disposed wrapper hashes to 0.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached only if a subclass does not override; the message says the subclass must
            // implement freeing the memory itself.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted; the explicit and finalizer paths release the
            // same way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit release the finalizer has nothing left to free, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeSphereHandleBase()
        {
            // Runs only when Dispose was never called, and frees the native object if this wrapper
            // still owns it.
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
