using System;
namespace NativeHandles
{
    /// <summary>
    /// Struct to store a buffer attribute range
    /// </summary>
    public unsafe abstract class NativeObject : IDisposable, ICloneable
    {
        [System.Xml.Serialization.XmlIgnoreAttribute]
        protected global::Graphic3d_BufferRange* _NativeInstance;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// ///////////////////////////////////CONSTRUCTORS////////////////////////////////////
        /// </summary>
        public NativeObject(global::Graphic3d_BufferRange* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This constructor takes ownership: the native object is deleted when the wrapper is
        /// released.
        /// </summary>
        public NativeObject(global::Graphic3d_BufferRange* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// ///////////////////////////////////DESTRUCTORS////////////////////////////////////
        /// </summary>
        ~NativeObject()
        {
            this.FinalizeNative();
        }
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
                // Ownership and the pointer are both cleared, so a later Dispose or finalizer call
                // does nothing.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public void SetInstance(global::Graphic3d_BufferRange* instance)
        {
            // A pointer already held is deleted through DeleteInstance only if the wrapper owns it
            // and it differs from the new one. Ownership is not changed by this call.
            if (_DeleteOnFinalize && instance != _NativeInstance)
                DeleteInstance();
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
                global::Graphic3d_BufferRange* _pointer;
                IntPtr _value = value;
                if (_value == IntPtr.Zero)
                    _pointer = null;
                else
                    _pointer = (global::Graphic3d_BufferRange*)_value.ToPointer();
                // Same rule as SetInstance: an owned old native object is deleted before the new
                // pointer is stored, unless the new pointer equals the old one.
                if (_DeleteOnFinalize && _pointer != _NativeInstance)
                    DeleteInstance();
                _NativeInstance = _pointer;
                GC.KeepAlive(this);
            }
        }

        public static global::Graphic3d_BufferRange* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::Graphic3d_BufferRange*)intPtr.ToPointer();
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
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        public virtual bool IsDisposed
        {
            get
            {
                // A wrapper whose pointer was never set, or was cleared, counts as disposed.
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
            // Equality means the same native object. obj must be the same type as this or a
            // subclass of it.
            if (this.GetType().IsInstanceOfType(obj))
            {
                var rhs = (NativeObject)obj;
                GC.KeepAlive(this);
                return _NativeInstance == rhs._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // The pointer value is truncated to 32 bits; it stays consistent with Equals because
            // equal pointers give equal hashes.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Override this function to clean up the native object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // The base class cannot free native memory; an owning subclass that does not override
            // this throws on release.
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
                // Both branches do the same work, because the native memory is the only resource
                // held.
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
            // After an explicit Dispose the object is taken off the finalization queue.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    public unsafe abstract partial class NativeBufferRange : NativeObject
    {
        protected override void DeleteInstance()
        {
            global::Graphic3d_BufferRange* ptr = _NativeInstance;
            if (ptr != null)
            {
                // Frees the native struct with the size passed to the native delete; the pointer
                // is then cleared so it cannot be freed twice.
                Module1.delete((void*)ptr, 8u);
                _NativeInstance = null;
            }
        }
    }
}
