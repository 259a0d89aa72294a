/*
 * Wraps a raw pointer to a native BRepExtrema_DistShapeShape in a disposable managed object and
 * records whether the wrapper owns it. Ownership is set by the constructor and can be changed
 * through DeleteOnFinalize. It decides whether replacing the pointer, Dispose or the finalizer
 * calls the virtual DeleteInstance. The base DeleteInstance throws, and NativeDistShapeDeletable
 * overrides it to tear the object down through Module1. A null pointer marks the wrapper as
 * disposed, so each release path ends by clearing it.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract unsafe class NativeDistShapeWrapper : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected BRepExtrema_DistShapeShape* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeDistShapeWrapper(BRepExtrema_DistShapeShape* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// The single-argument form takes ownership, so Dispose or finalization will delete the
        /// native object.
        /// </summary>
        public NativeDistShapeWrapper(BRepExtrema_DistShapeShape* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Dispose and the finalizer both call this. Because it clears the pointer and the
        /// ownership flag together, a second call finds IsDisposed true and does nothing.
        /// </summary>
        private void ReleaseInstance()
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
        /// Calls the delete only when this wrapper owns it and the new pointer differs
        /// before replacing the pointer.
        /// </summary>
        public void SetInstance(BRepExtrema_DistShapeShape* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __ret = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot delete the native object during this call.
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper in the disposed
                // state; the rest follows SetInstance.
                BRepExtrema_DistShapeShape* instance = value == IntPtr.Zero ? null : (BRepExtrema_DistShapeShape*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static BRepExtrema_DistShapeShape* To(IntPtr intPtr)
        {
            return (BRepExtrema_DistShapeShape*)(intPtr == IntPtr.Zero ? null : intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True after disposal and also for a wrapper built around a null pointer, because
                // the only test is whether the pointer is null.
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _NativeInstance == null;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj only if it is of this wrapper's runtime type or derives from it. It then
            // compares native addresses, so two wrappers around one object are equal whichever of
            // them owns it.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeDistShapeWrapper)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Runs whenever an owning wrapper releases or replaces its pointer and its runtime
            // type supplies no override.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not consulted, so the finalizer releases the native object
            // exactly as an explicit Dispose does.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeDistShapeWrapper()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class NativeDistShapeDeletable : NativeDistShapeWrapper
    {
        protected override void DeleteInstance()
        {
            // Runs DestructDistShapeShape on the object, then passes the same address to bpiv,
            // then clears the field so IsDisposed reports true at once.
            BRepExtrema_DistShapeShape* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestructDistShapeShape(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }

}
