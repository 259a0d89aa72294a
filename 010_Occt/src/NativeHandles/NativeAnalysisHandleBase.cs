/*
 * Wraps one raw native ExprIntrp_Analysis pointer in a managed object that may own it. An
 * ownership flag decides whether the pointer is released, and the release itself goes through the
 * virtual DeleteInstance, which a subclass supplies. The finalizer and Dispose both use one path
 * that releases an owned pointer once and then forgets it. Replacing the pointer releases the old
 * owned pointer before storing the new one. Equality and hashing follow the native address, not
 * the wrapper.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
        public abstract class NativeAnalysisHandleBase : IDisposable , ICloneable
    {
        /// <summary>
        /// Raw pointer to the wrapped native object; null means no instance is held, and IsDisposed
        /// reports that as disposed.
        /// </summary>
        [XmlIgnoreAttribute()]
        protected unsafe global::ExprIntrp_Analysis* _NativeInstance;
        /// <summary>
        /// Ownership flag: when true, finalizing, disposing or replacing the pointer first passes
        /// it to DeleteInstance; it is reset to false once the instance has been released.
        /// </summary>
        [XmlIgnoreAttribute()]
        protected bool _DeleteOnFinalize;
    
        /// <summary>
        /// Lets the caller choose ownership; pass false for a pointer whose lifetime is managed
        /// elsewhere.
        /// </summary>
        public unsafe NativeAnalysisHandleBase(global::ExprIntrp_Analysis* instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
    
        /// <summary>
        /// Assumes ownership, so the pointer goes to DeleteInstance when this wrapper is disposed
        /// or finalized.
        /// </summary>
        public unsafe NativeAnalysisHandleBase(global::ExprIntrp_Analysis* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
    
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~NativeAnalysisHandleBase()
        {
            __NativeFinalize();
        }
        private void __NativeFinalize()
        {
            __UnsafeNativeFinalize();
        }
    
        /// <summary>
        /// Shared release path: does nothing once the pointer is null, otherwise deletes it if
        /// owned and then drops both pointer and ownership, so calling it twice releases at most
        /// once.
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
        public unsafe void SetInstance(global::ExprIntrp_Analysis* instance)
        {
            // Frees the present instance only when this wrapper owns it and the new pointer
            // differs, then adopts the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // DeleteInstance reads _NativeInstance, so it must run before this store or it would
            // release the incoming pointer instead of the old one.
            _NativeInstance = instance;
        }
    
        /// <summary>
        /// Exposes the pointer as an IntPtr, with IntPtr.Zero standing for null in both directions;
        /// setting it follows the same release-then-store rule as SetInstance.
        /// </summary>
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr((void*)_NativeInstance);
                // Keeps this wrapper reachable until the pointer has been read, so the finalizer
                // cannot release the instance mid-read.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::ExprIntrp_Analysis* ptr = (value == IntPtr.Zero) ? null : (global::ExprIntrp_Analysis*)value.ToPointer();
                // The previous instance is freed, when this wrapper owns it and the new pointer differs, before the new
                // pointer is stored.
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Converts without any type check; IntPtr.Zero gives a null pointer.
        /// </summary>
        public static unsafe global::ExprIntrp_Analysis* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            return (global::ExprIntrp_Analysis*)intPtr.ToPointer();
        }
            
        /// <summary>
        /// The base returns null; only an override produces a real copy.
        /// </summary>
        public virtual object Clone() { return null; }
        
        #region IDisposable Members
        /// <summary>
        /// Gives the same answer as IsDisposed.
        /// </summary>
        [BrowsableAttribute(false)]
        [XmlIgnoreAttribute()]
        public virtual bool IsNULL
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return IsDisposed; }
        }
        
        /// <summary>
        /// True whenever no native pointer is held, whether it was never set, was released, or was
        /// set to IntPtr.Zero.
        /// </summary>
        [XmlIgnoreAttribute()]
        [BrowsableAttribute(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return (null == this || null == _NativeInstance); }
        }
        
        /// <summary>
        /// Turning this off before disposal leaves the native instance alive for its other owner;
        /// turning it on makes this wrapper release it.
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
        /// Two wrappers are equal when they hold the same native address; obj qualifies only if it
        /// is of this object's runtime type or a subtype, so a base-typed wrapper may equal a
        /// derived one while the reverse call returns false.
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
                return (_NativeInstance == (((NativeAnalysisHandleBase)obj)._NativeInstance));
            }
            return false;
        }
        
        /// <summary>
        /// Hashes the address itself; on a 64-bit process the cast keeps only the low 32 bits, and
        /// wrappers that Equals matches always share a hash.
        /// </summary>
        public override unsafe int GetHashCode() { return (int)_NativeInstance; }
        
        /// <summary>
        /// Called whenever an owned pointer is released or replaced; the base throws, so any
        /// subclass that can own an instance has to override it.
        /// </summary>
        protected virtual void DeleteInstance() { throw new Exception("必须自己实现销毁内存!"); }
        
        /// <summary>
        /// Both values of disposing run the same release path.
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
        /// Releases the instance now and suppresses the finalizer, which would find nothing left to
        /// release anyway.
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
