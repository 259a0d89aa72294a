using System;
namespace NativeHandles
{
    /// <summary>
    /// Struct to store a buffer attribute description
    /// </summary>
    public unsafe abstract class NativeAttributeObject : IDisposable, ICloneable
    {
        [System.Xml.Serialization.XmlIgnoreAttribute]
        protected global::Graphic3d_Attribute* _NativeInstance;
        [System.Xml.Serialization.XmlIgnoreAttribute]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// ///////////////////////////////////CONSTRUCTORS////////////////////////////////////
        /// </summary>
        public NativeAttributeObject(global::Graphic3d_Attribute* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// This constructor takes ownership: the native attribute is deleted when the wrapper is
        /// released.
        /// </summary>
        public NativeAttributeObject(global::Graphic3d_Attribute* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeAttributeObject()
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
            // This guard makes a second release do nothing once the pointer is null.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Both fields are cleared, so a later Dispose or finalizer call does nothing.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        public void SetInstance(global::Graphic3d_Attribute* instance)
        {
            // The current pointer is deleted through DeleteInstance only when this wrapper owns
            // it and the new pointer differs; ownership stays unchanged.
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
                global::Graphic3d_Attribute* _pointer;
                IntPtr _value = value;
                if (_value == IntPtr.Zero)
                    _pointer = null;
                else
                    _pointer = (global::Graphic3d_Attribute*)_value.ToPointer();
                // The old native object is deleted before the new pointer is stored, only when
                // this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && _pointer != _NativeInstance) DeleteInstance();
                _NativeInstance = _pointer;
                GC.KeepAlive(this);
            }
        }

        public static global::Graphic3d_Attribute* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::Graphic3d_Attribute*)intPtr.ToPointer();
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
                // A null pointer counts as disposed, whether it was never set or has been
                // released.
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
                var rhs = (NativeAttributeObject)obj;
                GC.KeepAlive(this);
                return _NativeInstance == rhs._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // The pointer is truncated to 32 bits; equal pointers still give equal hashes.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Override this function to clean up the native object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // An owning subclass must override this, otherwise releasing it throws.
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
                // Both branches behave the same, because only native memory is held.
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
            // An explicitly disposed object is not finalized again.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        public enum InitMode
        {
            Uninitialized = 0
        }
    }

    public unsafe abstract partial class NativeAttribute : NativeAttributeObject
    {
        protected override void DeleteInstance()
        {
            global::Graphic3d_Attribute* ptr = _NativeInstance;
            if (ptr != null)
            {
                // Frees the native attribute with the size passed to the native delete; the
                // pointer is cleared to prevent a second delete.
                Module1.delete((void*)ptr, 8u);
                _NativeInstance = null;
            }
        }
    }
}
