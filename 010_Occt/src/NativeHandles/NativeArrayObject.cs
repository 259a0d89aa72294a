using System;
namespace NativeHandles
{
    /// <summary>
    /// Array of attribute objects
    /// </summary>
    public unsafe abstract class NativeArrayObject : IDisposable, ICloneable
    {
        [System.Xml.Serialization.XmlIgnoreAttribute]
        protected NativeArray1OfAttribute* _NativeInstance;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// ///////////////////////////////////CONSTRUCTORS////////////////////////////////////
        /// </summary>
        public NativeArrayObject(NativeArray1OfAttribute* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This constructor takes ownership: the native array is deleted when the wrapper is
        /// released.
        /// </summary>
        public NativeArrayObject(NativeArray1OfAttribute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeArrayObject()
        {
            this.FinalizeNative();
        }
        /// <summary>
        /// ///////////////////////////////////DESTRUCTORS////////////////////////////////////
        /// </summary>
        private void FinalizeNative()
        {
            this.ReleaseNative();
        }
        private void ReleaseNative()
        {
            // This guard makes a second release do nothing once the pointer has been cleared.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Both fields are cleared, so a repeated Dispose does nothing.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public void SetInstance(NativeArray1OfAttribute* instance)
        {
            // The current array is deleted before the new pointer is stored, only when this
            // wrapper owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __result0 = new IntPtr(_NativeInstance);
                IntPtr __result1 = __result0;
                GC.KeepAlive(this);
                return __result1;
            }
            set
            {
                NativeArray1OfAttribute* _pointer;
                IntPtr _value = value;
                if (_value == IntPtr.Zero)
                    _pointer = null;
                else
                    _pointer = (NativeArray1OfAttribute*)_value.ToPointer();
                // The old pointer is deleted before the assignment, only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && _pointer != _NativeInstance) DeleteInstance();
                _NativeInstance = _pointer;
                GC.KeepAlive(this);
            }
        }

        public static NativeArray1OfAttribute* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (NativeArray1OfAttribute*)intPtr.ToPointer();
        }

        /// <summary>
        /// ///////////////////////////////////CLONE////////////////////////////////////
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        /// <summary>
        /// Does the managed object point to a null object?
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                // A null pointer means disposed, whether it was never set or has been released.
                return null == this || null == _NativeInstance;
            }
        }

        /// <summary>
        /// If DeleteOnFinalize is true, then the native instance will be destroyed when this object is destroyed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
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

        /// <summary>
        /// /////////////////EQUALS/HASH SUPPORT /////////////////////////
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Equality compares native pointers. obj must be this type or a subclass of it.
            if (this.GetType().IsInstanceOfType(obj))
            {
                var rhs = (NativeArrayObject)obj;
                GC.KeepAlive(this);
                return _NativeInstance == rhs._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // The pointer is truncated to 32 bits; this stays consistent with Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Override this function to clean up the native object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // No override of this is shown, so an owning array wrapper throws when released.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// ///////////////////Disposable///////////////////////////
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // If disposing equals true, dispose all managed 
            // and unmanaged resources.
            if (disposing)
            {
                // Both branches do the same work, because only native memory is held.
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
            // An explicitly disposed object is taken off the finalization queue.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0
        }
    }
}
