namespace NativeHandles
{
    using System;
    using Occt;

    /// <summary>
    /// This class is an auto-generated wrapper around the C++ class: Expr_RelationIterator
    /// </summary>
    public abstract unsafe class RelationIteratorNativeBase // class Expr_RelationIterator
        : IDisposable, ICloneable
        {

    /// <summary>
    /// Null means the wrapper owns nothing; every disposal path sets it to null so the native
    /// object is freed at most once.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected unsafe global::Expr_RelationIterator* _NativeInstance;
    /// <summary>
    /// When false, the native object belongs to someone else and is never deleted by this wrapper.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    protected bool _DeleteOnFinalize;


        public enum InitMode
        {
        // Do not use this.
            Uninitialized = 0,
        } // enum InitMode

        // Instantiate with an existing native instance.
        public RelationIteratorNativeBase(global::Expr_RelationIterator* instance, bool deleteOnFinalize)
        {
            // Ownership is given by the caller here, unlike the single-argument constructor.
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        // Instantiate with an existing native instance.
        public RelationIteratorNativeBase(global::Expr_RelationIterator* instance)
        {
            _NativeInstance = instance;
            // Without an explicit flag the wrapper takes ownership and deletes the native object
            // when disposed or finalized.
            _DeleteOnFinalize = true;
        }

        // Destructure the object to clean up the corresponding native object.
        private void Destroy() 
        {
            BaseDestruct();
        }

        private void BaseDestruct() 
        {
            // A null instance means disposal already happened, so repeated Dispose calls and the
            // finalizer do nothing.
            if(!this.IsDisposed)
            {
                if(_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing both fields afterwards keeps later calls from touching the freed
                // object.
                _DeleteOnFinalize = false;
                _NativeInstance = (null);
            }
        }

        /// <summary>
        /// The current native object is freed before the new pointer is stored, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(global::Expr_RelationIterator* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance ();
            _NativeInstance = instance;
        }

        // Returns the native instance of this object.
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]

        public unsafe IntPtr NativeInstancePtr {
            get 
            {
                // KeepAlive stops the finalizer from freeing the native object while the returned
                // address is still being read.
                IntPtr result = (IntPtr) _NativeInstance;
                GC.KeepAlive (this);
                return result;
            }

            set 
            {
                // Assigning frees the old native object first, when this wrapper owns it and the
                // new pointer differs, just as SetInstance does.
                if (_DeleteOnFinalize && value.ToPointer () != _NativeInstance) DeleteInstance ();
                _NativeInstance = (global::Expr_RelationIterator*) value.ToPointer ();
                GC.KeepAlive (this);
            }
        }
        
        /// <summary>
        /// Maps a zero IntPtr to a null pointer and any other value to the same address.
        /// </summary>
        public static unsafe global::Expr_RelationIterator* To(System.IntPtr intPtr) {
            unsafe{
                if(intPtr == IntPtr.Zero) {
                    return null;
                }else{
                    return (global::Expr_RelationIterator*)intPtr.ToPointer();
                }
            }
        }

        public virtual global::System.Object Clone()
        {
            // The base has no native copy to make, so it returns null; subclasses override this.
            return null;
        }

        // Returns whether this object is NULL.
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]

        public virtual bool IsNULL {
          get {
            // Same as IsDisposed: true once the native pointer is null.
            return (this.IsDisposed);
          }
        }

        //Returns whether the NativeInstance is null or not (i.e., whether this wrapper class has been incorrectly initialized)
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]

        public virtual unsafe bool IsDisposed {
            get {
                // True both after disposal and for a wrapper built with a null pointer.
                return
                    (null == this || null == _NativeInstance);
            }
        }

        // If set, the native instance for this object is cleaned up when the .NET wrapper object is.
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]

        public bool DeleteOnFinalize {
          get {
          return _DeleteOnFinalize;
          }
          set {
              _DeleteOnFinalize = value;
          }
        }

        // The equivalent of testing for equality between C++ pointers.
        public override unsafe Boolean Equals(Object obj) {
            // Check for null values and compare run-time types.
            if (null == obj) {
                // KeepAlive holds this wrapper until the comparison ends so its native object is
                // not finalized midway.
                GC.KeepAlive(this);
                return false;
            }

            // Only wrappers of this runtime type or a derived one can be equal; equality means the
            // same native address.
            if (GetType ().IsInstanceOfType (obj)) {
                GC.KeepAlive (this);
                return  _NativeInstance == ((RelationIteratorNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode() {
                // Hashes by native address, so equal wrappers give equal hash codes.
                return (int) _NativeInstance ;
        }


        // Default Destructor
        ~RelationIteratorNativeBase()
        {
            // The finalizer frees the native object only when this wrapper owns it and it was not
            // already disposed.
            BaseDestruct();
        }

        // Virtual function for the C++ destructor implementation.
        protected virtual void DeleteInstance()
        {
            // Subclasses must override this, since only they know how to free their native type.
            throw new Exception("必须自己实现销毁内存!");
        }

        // Release resources.
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Explicitly disposing
            if (disposing)
            {
                // Both branches release the same way because only native memory is held, with no
                // managed resources.
                BaseDestruct();
            }
            else
            {
                // If this is executed from a finalizer during garbage collection
                BaseDestruct();
            }
        }

        // Default dispose
        public void Dispose()
        {
            // Once disposed, the finalizer is suppressed since there is nothing left for it to
            // free.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // class Expr_RelationIterator

} // namespace NativeHandles
