/*
 * Wraps one raw native DsgPrs_XYZPlanePresentation pointer in a managed object, following the same
 * ownership scheme as the analysis handle base. A flag set at construction says whether this
 * wrapper owns the pointer. Owned pointers are released through the virtual DeleteInstance when
 * the wrapper is finalized, disposed, or given a different pointer. After a release the field is
 * null, and IsDisposed and IsNULL report true. Two wrappers compare equal when they point at the
 * same native object.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
        public abstract class NativePlaneHandleBase : IDisposable , ICloneable
    {
        /// <summary>
        /// The native object this wrapper speaks for; null once released or when none was given.
        /// </summary>
        [XmlIgnoreAttribute()]
        protected unsafe global::DsgPrs_XYZPlanePresentation* _NativeInstance;
        /// <summary>
        /// True when this wrapper is responsible for releasing the pointer; cleared after a release
        /// so ownership is never exercised twice.
        /// </summary>
        [XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
    
        /// <summary>
        /// Pass false when something else already releases the native object.
        /// </summary>
        public unsafe NativePlaneHandleBase(global::DsgPrs_XYZPlanePresentation* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
    
        /// <summary>
        /// Defaults to owning the pointer.
        /// </summary>
        public unsafe NativePlaneHandleBase(global::DsgPrs_XYZPlanePresentation* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
    
        /// <summary>
        /// Reached only when Dispose was skipped, since Dispose calls GC.SuppressFinalize.
        /// </summary>
        ~NativePlaneHandleBase()
        {
            __NativeFinalize();
        }
        private void __NativeFinalize()
        {
            __UnsafeNativeFinalize();
        }
    
        /// <summary>
        /// With a null pointer this is a no-op; otherwise an owned pointer goes to DeleteInstance,
        /// and then pointer and flag are both cleared, which makes a repeated call harmless.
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
        public unsafe void SetInstance(global::DsgPrs_XYZPlanePresentation* instance)
        {
            // Frees the current instance only when this wrapper owns it and the new pointer
            // differs, then stores the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Storing after DeleteInstance matters because DeleteInstance works on the current
            // field, not on the argument.
            _NativeInstance = instance;
        }
    
        /// <summary>
        /// Reading returns the address as an IntPtr; writing IntPtr.Zero stores null, and an owned,
        /// different old pointer is released first.
        /// </summary>
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr((void*)_NativeInstance);
                // Prevents the garbage collector from finalizing this wrapper before the address
                // has been copied out.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::DsgPrs_XYZPlanePresentation* ptr = (value == IntPtr.Zero) ? null : (global::DsgPrs_XYZPlanePresentation*)value.ToPointer();
                // Assigning the pointer frees the previous instance, when this wrapper owns it and the new pointer
                // differs, before storing the new one.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Unchecked conversion: any non-zero value is taken to be a plane presentation pointer.
        /// </summary>
        public static unsafe global::DsgPrs_XYZPlanePresentation* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::DsgPrs_XYZPlanePresentation*)intPtr.ToPointer();
        }
            
        /// <summary>
        /// Returns null here; derived wrappers override it.
        /// </summary>
        public virtual object Clone() { return null; }
        
        #region IDisposable Members
        /// <summary>
        /// Mirrors IsDisposed.
        /// </summary>
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        
        /// <summary>
        /// Reports true exactly when the pointer field is null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return (null == this || null == _NativeInstance); }
        }
        
        /// <summary>
        /// Can be changed at any time; the value in force at release time decides whether
        /// DeleteInstance runs.
        /// </summary>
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
        
        /// <summary>
        /// Compares native addresses; obj must be this wrapper's runtime type or derive from it,
        /// otherwise the result is false even for the same address.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
                
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (_NativeInstance == (((NativePlaneHandleBase)obj)._NativeInstance));
            }
            return false;
        }
        
        /// <summary>
        /// Uses the address truncated to int, so equal wrappers hash alike.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        
        /// <summary>
        /// Default throws; PlanePresentationHandle supplies the real release.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }
        
        /// <summary>
        /// disposing does not change the outcome: either branch releases through the shared path.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __UnsafeNativeFinalize();
                return;
            }
                
            __UnsafeNativeFinalize();
        }
        
        /// <summary>
        /// Deterministic release; afterwards the finalizer no longer runs.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
        
        
        public enum InitMode {
            Uninitialized = 0,
        }
    }
}
