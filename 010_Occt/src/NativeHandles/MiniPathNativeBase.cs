namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using Occt;
    
    /// <summary>
    /// Base wrapper holding a pointer to a native MAT2d_MiniPath instance.
    /// </summary>
    public abstract class MiniPathNativeBase : System.IDisposable, ICloneable
    {
        #region 字段
        /// <summary>
        /// Raw pointer to the native object. Null means disposed or never attached, which is
        /// exactly what IsDisposed tests.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::MAT2d_MiniPath* _NativeInstance;
        
        /// <summary>
        /// Ownership flag. When true, Dispose and finalization release the object through
        /// DeleteInstance; when false they only detach it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion
        
        #region Ctors & Dtor
        
        #region Constructors
        
        /// <summary>
        /// Wraps an existing pointer with caller-chosen ownership. Pass false when another party
        /// deletes the object.
        /// </summary>
        public unsafe MiniPathNativeBase(global::MAT2d_MiniPath* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Single-argument form takes ownership of the native object.
        /// </summary>
        public unsafe MiniPathNativeBase(global::MAT2d_MiniPath* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion
        
        #region Dtor
        
        ~MiniPathNativeBase()
        {
            __Finalize();
        }
        private void __Finalize()
        {
            __Finalize__MANAGED();
        }
        
        /// <summary>
        /// Shared release path. It runs only while a pointer is held, so a second call is a no-op.
        /// </summary>
        private unsafe void __Finalize__MANAGED()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // The base DeleteInstance throws, so owning subclasses must override it.
                    DeleteInstance();
                }
                // Clearing both fields leaves the wrapper disposed whether or not it owned the
                // object.
                _DeleteOnFinalize = false;
                _NativeInstance = null; // Prevets AccessViolations if object is already deleted.
            }
        }
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Fixes the pointer. Normal usage is not recommended. 
        /// Only used when the instance was created in unmanaged code.
        /// </summary>
        public unsafe void SetInstance(global::MAT2d_MiniPath* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        #endregion
        
        #region Properties
        
        /// <summary>    
        /// Holds the pointer to the unmanaged instance.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                var returnValue = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the pointer has been read, so a finalizer
                // cannot release it mid-call.
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                global::MAT2d_MiniPath* ptr;
                if (value == IntPtr.Zero)
                {
                    ptr = null;
                }
                else
                {
                    ptr = (global::MAT2d_MiniPath*)value.ToPointer();
                }
                // Releases the old object, when this wrapper owns it and the new pointer
                // differs, before storing the new pointer. Assigning IntPtr.Zero frees it, when
                // this wrapper owns it, and leaves the wrapper disposed.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        #endregion
        
        #region Casting
        #endregion
        
        #region Methods
        
        #region public static unsafe global::MAT2d_MiniPath* To(IntPtr intPtr)
        
        
        ///<summary>Returns NULL if IntPtr = 0 else an instance.</summary>
        public static unsafe global::MAT2d_MiniPath* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer instead of going through ToPointer.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MAT2d_MiniPath*)intPtr.ToPointer();
        }
        #endregion
        #endregion

        #region Clone

        public virtual object Clone()
        {
            // Base wrappers cannot copy themselves; the subclass overrides this.
            return null;
        }
        
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                // ReferenceEquals(this, null) is false in any instance call, so only the pointer
                // decides the result.
                var returnValue = (Object.ReferenceEquals(this, null)) || _NativeInstance == (global::MAT2d_MiniPath*)0;
                return returnValue;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param : MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }
        
        [return : MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            // If parameter is null return false.
            if (object.ReferenceEquals(null, obj))
            {
                unsafe
                {
                    GC.KeepAlive(this);
                    
                    return false;
                }
            }

            // If parameter cannot be cast to this type return false.
            if (!GetType().IsInstanceOfType(obj))
            {
                return false;
            }

            unsafe
            {
                // Equality is by native address. Two disposed wrappers, both null, compare equal.
                var returnValue = _NativeInstance == ((MiniPathNativeBase)obj)._NativeInstance;
            
                GC.KeepAlive(this);
                
                return returnValue;
            }
        }
        
        public override unsafe int GetHashCode()
        {
            unsafe 
            {
                // The address is truncated to int on 64-bit, so equal hashes do not imply the same
                // object.
                return (int)this._NativeInstance;
            }
        }
        #endregion
        #region 方法
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }
        #region Dispose protected virtual void Dispose(bool disposing)
        
        /// <summary>
        /// Dispose and the finalizer reach the same release path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Throw away unmanaged and state 
            // If disposing equals false, the method has been called by the runtime from inside the finalizer and you should not reference other objects:
            if (disposing) // Dispose() has been called by the user
            {
                __Finalize__MANAGED();
            }
            else
            {
                __Finalize__MANAGED();
            }
        }
        
        #endregion
        
        /// <summary>
        /// Dispose method from the interface IDisposable.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native object is already released, so finalization is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
        
        #region Enums
        public enum InitMode
        {
            Uninitialized,
        }
        #endregion
    }

    public abstract partial class MiniPathNativeOwner : MiniPathNativeBase
    {
        /// <summary>
        /// Deletes the native instance.
        /// </summary>
        protected unsafe override void DeleteInstance()
        {
            // The pointer is read once, so the check and the release see the same value.
            var instancePtr = _NativeInstance; // Avoids race condition between check and use.
            
            if (instancePtr != null)
            {
                // Unlike the other owners, this releases the object with a single Module1 call
                // that takes the flag 1u.
                Module1.bglz(instancePtr, 1u);
                // Zeroing the field makes repeated calls no-ops.
                _NativeInstance = (global::MAT2d_MiniPath*)0;
            }
         }
    }
}
