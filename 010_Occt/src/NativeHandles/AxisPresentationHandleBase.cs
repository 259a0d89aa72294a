/*
 * Owns or borrows a DsgPrs_XYZAxisPresentation pointer for derived classes that implement
 * DeleteInstance. The finalizer and Dispose both end in __UnsafeNativeFinalize. That method
 * deletes the object only when _DeleteOnFinalize is set, then clears the pointer and the flag.
 * Whichever path runs first does the work, and the other finds IsDisposed true. SetInstance and
 * the NativeInstancePtr setter replace the pointer, deleting a different owned one first.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
        public abstract class AxisPresentationHandleBase : IDisposable , ICloneable
    {
        [XmlIgnoreAttribute()]
        protected unsafe global::DsgPrs_XYZAxisPresentation* _NativeInstance;
        [XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
    
        /// <summary>
        /// The caller decides ownership; with false, neither Dispose nor the finalizer deletes the
        /// native object.
        /// </summary>
        public unsafe AxisPresentationHandleBase(global::DsgPrs_XYZAxisPresentation* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
    
        /// <summary>
        /// This overload always takes ownership.
        /// </summary>
        public unsafe AxisPresentationHandleBase(global::DsgPrs_XYZAxisPresentation* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
    
        /// <summary>
        /// Runs only if Dispose was not called, since Dispose suppresses finalization. It goes
        /// through the same release as Dispose.
        /// </summary>
        ~AxisPresentationHandleBase()
        {
            __NativeFinalize();
        }
        private void __NativeFinalize()
        {
            __UnsafeNativeFinalize();
        }
    
        /// <summary>
        /// A null pointer skips everything, so calling this twice deletes at most once. Clearing
        /// _DeleteOnFinalize means a pointer assigned afterwards through SetInstance is not owned.
        /// </summary>
        private unsafe void __UnsafeNativeFinalize()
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
    
        /// <summary>
        /// Changes the underlying native instance for this object. Note that calling this method on an object that owns an
        /// instance other than the new one will delete the current instance before assigning the new one.
        /// </summary>
        /// <param name="instance"></param>
        public unsafe void SetInstance(global::DsgPrs_XYZAxisPresentation* instance)
        {
            // The old instance is freed only when this wrapper owns it and the new pointer
            // differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // _DeleteOnFinalize is not changed here, so the new pointer inherits the old
            // ownership.
            _NativeInstance = instance;
        }
    
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr((void*)_NativeInstance);
                // Prevents the finalizer from deleting the native object before the address has
                // been copied.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::DsgPrs_XYZAxisPresentation* ptr = (value == IntPtr.Zero) ? null : (global::DsgPrs_XYZAxisPresentation*)value.ToPointer();
                // Setting the pointer frees the current instance first, when this wrapper owns
                // it and the new pointer differs, the same way SetInstance does.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// This is a conversion only; no ownership or wrapper state is touched.
        /// </summary>
        public static unsafe global::DsgPrs_XYZAxisPresentation* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::DsgPrs_XYZAxisPresentation*)intPtr.ToPointer();
        }
            
        /// <summary>
        /// Returns null; only a derived override produces a copy.
        /// </summary>
        public virtual object Clone() { return null; }
        
        #region IDisposable Members
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public virtual unsafe bool IsDisposed
        {
            // The this check never fails in an ordinary call, so the result is true exactly when
            // the pointer is null.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return (null == this || null == _NativeInstance); }
        }
        
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public bool DeleteOnFinalize 
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                 _DeleteOnFinalize = value;
            }
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
                
            // obj qualifies when its runtime type equals or derives from this object's type.
            // Equality is then decided by address.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == (((AxisPresentationHandleBase)obj)._NativeInstance));
            }
            return false;
        }
        
        /// <summary>
        /// The cast to int keeps only the address bits that fit, so different addresses can share a
        /// hash; equal wrappers always hash alike.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        
        /// <summary>
        /// Derived classes must override this. The base throws, so releasing an owning wrapper
        /// without an override throws, including from the finalizer.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run the same release.
            if (disposing)
            {
                __UnsafeNativeFinalize();
                return;
            }
                
            __UnsafeNativeFinalize();
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Release has already run, so the finalizer is suppressed to skip a second pass.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
        
        public enum InitMode {
            Uninitialized = 0,
        }
    }
}
