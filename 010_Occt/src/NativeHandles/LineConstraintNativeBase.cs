/*
 * Wraps a raw pointer to a native Plate_LineConstraint in a disposable .NET object and records in
 * _DeleteOnFinalize whether the wrapper owns it. Pointers enter through a constructor, SetInstance
 * or NativeInstancePtr. Dispose and the finalizer both reach ReleaseInstance, which calls the
 * virtual DeleteInstance only for an owned pointer. The base DeleteInstance throws, so an owning
 * wrapper relies on the override in LineConstraintHandleBase, which passes the pointer to
 * Module1.DeleteLineConstraint. IsDisposed, IsNULL, Equals and GetHashCode all read the same
 * pointer field.
 */
namespace NativeHandles
{
    public abstract class LineConstraintNativeBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Plate_LineConstraint* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe LineConstraintNativeBase(global::Plate_LineConstraint* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// The one-argument form takes ownership, so Dispose or the finalizer deletes the object;
        /// pass false to the other form for a pointer owned elsewhere.
        /// </summary>
        public unsafe LineConstraintNativeBase(global::Plate_LineConstraint* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // A null pointer means nothing is held, so a second Dispose, or the finalizer after a
            // Dispose, does nothing; clearing the flag and pointer afterwards keeps DeleteInstance
            // from running twice on one object.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer
        /// differs, before taking the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::Plate_LineConstraint* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive keeps this wrapper reachable until the pointer has been read, so
                // the finalizer cannot free the object in the middle of the call.
                var result = new System.IntPtr(_NativeInstance);
                System.GC.KeepAlive(this);
                return result;
            }
            // A zero value leaves the wrapper disposed; the old object is freed first only when
            // this wrapper owns it and the new pointer differs.
            set
            {
                global::Plate_LineConstraint* instance;
                if (value == System.IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::Plate_LineConstraint*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only converts the handle to a typed pointer, with zero mapped to null; no wrapper or
        /// ownership flag is touched.
        /// </summary>
        public static unsafe global::Plate_LineConstraint* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero) return null;
            return (global::Plate_LineConstraint*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            return null;
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsNULL
        {
            get { return IsDisposed; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get { return _NativeInstance == null; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// Wrappers are equal when obj is of this wrapper's runtime type or derives from it and
        /// both hold the same address, whatever their ownership flags; two disposed wrappers both
        /// hold null and so compare equal.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((LineConstraintNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseInstance();
        }

        ~LineConstraintNativeBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class LineConstraintHandleBase : LineConstraintNativeBase
    {
        /// <summary>
        /// A null field is skipped, so nothing reaches Module1.DeleteLineConstraint for a wrapper
        /// that holds no object; the field is cleared afterwards so IsDisposed reports true.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DeleteLineConstraint(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}
