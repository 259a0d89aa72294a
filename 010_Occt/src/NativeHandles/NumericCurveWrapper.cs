/*
 * Wraps a raw pointer to a native Geom2dLProp_NumericCurInf2d and records, in _DeleteOnFinalize,
 * whether the wrapper owns it. When the wrapper owns the pointer, replacing it through SetInstance
 * or NativeInstancePtr, calling Dispose, or finalization passes the old pointer to DeleteInstance,
 * which a subclass must override. A null pointer is the disposed state, and both IsDisposed and
 * IsNULL read it. Equality and hashing go by the pointer address, so two wrappers over one native
 * object compare equal.
 */
namespace NativeHandles
{
    public abstract unsafe class NumericCurveWrapper : global::System.IDisposable, global::System.ICloneable
    {
        [global::System.Xml.Serialization.XmlIgnore]
        protected global::Geom2dLProp_NumericCurInf2d* _NativeInstance;
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// deleteOnFinalize is marshalled as a one-byte value; false means Dispose and the
        /// finalizer only drop the pointer and never delete it.
        /// </summary>
        public NumericCurveWrapper(global::Geom2dLProp_NumericCurInf2d* instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership by default, so the native object is deleted on Dispose or finalization
        /// unless DeleteOnFinalize is cleared first.
        /// </summary>
        public NumericCurveWrapper(global::Geom2dLProp_NumericCurInf2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// Runs its body at most once per pointer. Afterwards the pointer is null, so a second
        /// Dispose or the finalizer skips everything. The flag is also cleared, so a pointer set
        /// later is not owned until DeleteOnFinalize is set again.
        /// </summary>
        private void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        /// <summary>
        /// The current instance goes through DeleteInstance before being replaced, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(global::Geom2dLProp_NumericCurInf2d* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::System.IntPtr NativeInstancePtr
        {
            get
            {
                global::System.IntPtr result = new global::System.IntPtr(_NativeInstance);
                // KeepAlive keeps the wrapper reachable until the pointer has been read, so the
                // finalizer cannot delete the native object in between.
                global::System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Geom2dLProp_NumericCurInf2d* instance;
                // A zero handle stores null, so IsDisposed turns true once any owned previous
                // instance has been deleted.
                if (value == global::System.IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::Geom2dLProp_NumericCurInf2d*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                global::System.GC.KeepAlive(this);
            }
        }
        public static global::Geom2dLProp_NumericCurInf2d* To(global::System.IntPtr intPtr)
        {
            if (intPtr == global::System.IntPtr.Zero)
                return null;
            return (global::Geom2dLProp_NumericCurInf2d*)intPtr.ToPointer();
        }
        /// <summary>
        /// Returns null here; the typed subclasses override it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                // Only later releases see the change; clearing it before Dispose leaves the native
                // object alive for another owner.
                _DeleteOnFinalize = value;
            }
        }
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            // Matches only when obj is this wrapper's runtime type or derives from it; the two
            // stored pointers then decide.
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                return _NativeInstance == ((NumericCurveWrapper)obj)._NativeInstance;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // The address cast to int; equal pointers always give equal hashes, which keeps it
            // consistent with Equals.
            return (int)_NativeInstance;
        }
        protected virtual void DeleteInstance()
        {
            // The base cannot free the native object, so an owning wrapper that reaches this
            // throws; OwnedNumericCurveWrapper overrides it.
            throw new global::System.Exception("必须自己实现销毁内存!");
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not read, so explicit disposal and finalization release the
            // object the same way.
            ReleaseInstance();
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        ~NumericCurveWrapper()
        {
            // An undisposed owning wrapper still frees its native object when it is collected.
            Dispose(false);
        }
        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
