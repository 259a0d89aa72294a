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
    /// Base wrapper holding a pointer to a native MAT2d_CutCurve instance.
    /// </summary>
    public abstract class CutCurveNativeBase : System.IDisposable, ICloneable
    {
        #region 字段
        /// <summary>
        /// Raw pointer to the native object. Null means disposed or never attached, which is
        /// exactly what IsDisposed tests.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::MAT2d_CutCurve* _NativeInstance;
        
        /// <summary>
        /// Ownership flag. When true, finalization and Dispose release the native object through
        /// DeleteInstance; when false they only detach the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion
        
        #region Ctors & Dtor
        
        #region Constructors
        
        /// <summary>
        /// Wraps an existing native pointer with caller-chosen ownership. Pass false when another
        /// party keeps deleting the object, so this wrapper never frees it.
        /// </summary>
        public unsafe CutCurveNativeBase(global::MAT2d_CutCurve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        
        /// <summary>
        /// Single-argument form takes ownership: the native object is released when this wrapper is
        /// disposed.
        /// </summary>
        public unsafe CutCurveNativeBase(global::MAT2d_CutCurve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        #endregion
        
        #region Dtor
        
        ~CutCurveNativeBase()
        {
            __Finalize();
        }
        private void __Finalize()
        {
            __Finalize__MANAGED();
        }
        
        /// <summary>
        /// Shared release path for Dispose and finalization. It runs only while a pointer is held,
        /// so a second call finds null and does nothing.
        /// </summary>
        private unsafe void __Finalize__MANAGED()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // DeleteInstance must be overridden; the base version throws, so an owning
                    // subclass without an override fails here.
                    DeleteInstance();
                }
                // Clearing both fields leaves the wrapper in the disposed state whether or not it
                // owned the object.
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
        public unsafe void SetInstance(global::MAT2d_CutCurve* instance)
        {
            // DeleteInstance in the owner subclass frees the current object only when this
            // wrapper owns it and the new pointer differs.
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
                // cannot release the object mid-call.
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                global::MAT2d_CutCurve* ptr;
                if (value == IntPtr.Zero)
                {
                    ptr = null;
                }
                else
                {
                    ptr = (global::MAT2d_CutCurve*)value.ToPointer();
                }
                // Like SetInstance, this releases the old native object, when this wrapper owns
                // it and the new pointer differs, before adopting the new pointer. Assigning
                // IntPtr.Zero therefore frees it, when this wrapper owns it, and leaves the
                // wrapper disposed.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        #endregion
        
        #region Casting
        #endregion
        
        #region Methods
        
        #region public static unsafe global::MAT2d_CutCurve* To(IntPtr intPtr)
        
        
        ///<summary>Returns NULL if IntPtr = 0 else an instance.</summary>
        public static unsafe global::MAT2d_CutCurve* To(IntPtr intPtr)
        {
            // IntPtr.Zero maps to a null pointer instead of going through ToPointer.
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::MAT2d_CutCurve*)intPtr.ToPointer();
        }
        #endregion
        #endregion

        #region Clone

        public virtual object Clone()
        {
            // Base wrappers cannot copy themselves; the concrete subclass overrides this.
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
                // ReferenceEquals(this, null) is false in any instance call, so in practice the
                // result depends only on whether the pointer is null.
                var returnValue = (Object.ReferenceEquals(this, null)) || _NativeInstance == (global::MAT2d_CutCurve*)0;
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
                // Equality is by native address. Two wrappers around the same object compare
                // equal, and two disposed wrappers (both null) also compare equal.
                var returnValue = _NativeInstance == ((CutCurveNativeBase)obj)._NativeInstance;
            
                GC.KeepAlive(this);
                
                return returnValue;
            }
        }
        
        public override unsafe int GetHashCode()
        {
            unsafe 
            {
                // The hash is the address cast to int. On 64-bit processes the upper bits are
                // dropped, so it agrees with Equals but distinct addresses may share a hash.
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
        /// Both branches take the same release path, so releasing the native object happens
        /// identically from Dispose and from the finalizer.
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
            // The native object is already gone, so the finalizer need not run again.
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

    public abstract partial class CutCurveNativeOwner : CutCurveNativeBase
    {
        /// <summary>
        /// Deletes the native instance.
        /// </summary>
        protected unsafe override void DeleteInstance()
        {
            global::MAT2d_CutCurve* destructorPtr;
            // The pointer is read once into a local, so the null check and the release calls use
            // the same value.
            var instancePtr = _NativeInstance; // Avoids race condition between check and use.
            
            if (instancePtr != null)
            {
                destructorPtr = instancePtr;
                Module1.awyq((global::NativeCurve2dSequence*)destructorPtr);
                Module1.bpiv((void*)destructorPtr);
                // Zeroing the field after release makes repeated DeleteInstance calls no-ops.
                _NativeInstance = (global::MAT2d_CutCurve*)0;
            }
         }
    }
}
