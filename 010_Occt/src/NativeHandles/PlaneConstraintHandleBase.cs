/*
 * Wraps a raw pointer to a native Plate_PlaneConstraint in a disposable managed handle that
 * records whether it owns that object. The constructors, SetInstance and the NativeInstancePtr
 * setter store the pointer. Dispose and the finalizer both go through ReleaseInstance, which calls
 * DeleteInstance only when the ownership flag is set and then clears both pointer and flag. The
 * base DeleteInstance throws, so PlaneConstraintHandle supplies the real native deletion and nulls
 * the pointer itself. A null pointer is what every property here treats as the disposed state.
 */
namespace NativeHandles
{
    public abstract class PlaneConstraintHandleBase : System.IDisposable, System.ICloneable
    {
        [System.Xml.Serialization.XmlIgnore]
        protected unsafe global::Plate_PlaneConstraint* _NativeInstance;
        [System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes this a borrowed view: Dispose and the finalizer then only drop the
        /// pointer and leave the native object alive.
        /// </summary>
        public unsafe PlaneConstraintHandleBase(global::Plate_PlaneConstraint* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership, so the native object is deleted on Dispose or finalization.
        /// </summary>
        public unsafe PlaneConstraintHandleBase(global::Plate_PlaneConstraint* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Does nothing once the pointer is null, so a second Dispose call cannot delete the same
        /// object twice.
        /// </summary>
        private unsafe void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // The flag is reset too, so any pointer assigned later is treated as borrowed
                // unless DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current object only when this wrapper owns it and the new pointer differs,
        /// then stores the new pointer without changing the flag.
        /// </summary>
        public unsafe void SetInstance(global::Plate_PlaneConstraint* instance)
        {
            // The ownership flag carries over unchanged, so a pointer stored into an owning
            // wrapper will later be deleted by it.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                var result = new System.IntPtr(_NativeInstance);
                // KeepAlive holds this wrapper, and so its finalizer, off until the pointer has
                // been read.
                System.GC.KeepAlive(this);
                return result;
            }
            // A zero value leaves the wrapper disposed; the previous object is deleted first only
            // when this wrapper owns it and the new pointer differs.
            set
            {
                global::Plate_PlaneConstraint* instance;
                if (value == System.IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::Plate_PlaneConstraint*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        public static unsafe global::Plate_PlaneConstraint* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero) return null;
            return (global::Plate_PlaneConstraint*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // Returns null here; Plate_PlaneConstraint overrides it with a copy that shares the
            // pointer.
            return null;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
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

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            // Setting false before Dispose leaves the native object alive; setting true makes this
            // wrapper delete it on Dispose or finalization.
            set { _DeleteOnFinalize = value; }
        }

        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Equality needs obj to be this wrapper's runtime type or derived from it, and both to
            // hold the same native address; two disposed wrappers of that type compare equal
            // because both pointers are null.
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((PlaneConstraintHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash is the native address cast to int, which agrees with Equals comparing
            // addresses.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The disposing argument is ignored, so the explicit and finalizer paths release in
            // the same way.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ~PlaneConstraintHandleBase()
        {
            // Finalization deletes an owned native object if Dispose was never called.
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class PlaneConstraintHandle : PlaneConstraintHandleBase
    {
        /// <summary>
        /// Reads the pointer once, deletes it through Module1 and nulls the field, so
        /// ReleaseInstance and later calls see the disposed state.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            var instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DeletePlaneConstraint(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}
