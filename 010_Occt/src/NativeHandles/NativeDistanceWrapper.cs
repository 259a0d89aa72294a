/*
 * Gives a native BRepExtrema_DistanceSS pointer a managed, disposable holder with a flag saying
 * whether the holder may delete it. SetInstance, the NativeInstancePtr setter, Dispose and
 * finalization all route deletion through the virtual DeleteInstance, and only when that flag is
 * set. NativeDistanceDeletable supplies the deletion through Module1.DeleteDistanceSS. Once
 * released, the pointer is null, and IsDisposed and IsNULL report exactly that.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract unsafe class NativeDistanceWrapper : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected BRepExtrema_DistanceSS* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public NativeDistanceWrapper(BRepExtrema_DistanceSS* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public NativeDistanceWrapper(BRepExtrema_DistanceSS* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The IsDisposed guard means a repeated Dispose finds a null pointer and skips deletion.
        /// </summary>
        private void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Ownership is cleared along with the pointer. A later SetInstance or
                // NativeInstancePtr assignment therefore neither deletes anything nor takes
                // ownership unless DeleteOnFinalize is set again.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the held object only when this wrapper owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(BRepExtrema_DistanceSS* instance)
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
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                BRepExtrema_DistanceSS* instance = value == IntPtr.Zero ? null : (BRepExtrema_DistanceSS*)value.ToPointer();
                // Assigning the address already held leaves that object alive. Any other value,
                // including zero, first deletes an owned object.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static BRepExtrema_DistanceSS* To(IntPtr intPtr)
        {
            return (BRepExtrema_DistanceSS*)(intPtr == IntPtr.Zero ? null : intPtr.ToPointer());
        }

        public virtual object Clone()
        {
            // The base Clone returns null; BRepExtrema_DistanceSS overrides it with a non-owning
            // copy.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
                // Changing the flag after construction moves ownership. Clearing it lets the
                // native object outlive the wrapper, and setting it makes Dispose or the finalizer
                // delete the object.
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
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((NativeDistanceWrapper)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The hash comes from the native address, as Equals does, so wrappers around the same
            // object hash alike.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            // The release has already run, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeDistanceWrapper()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class NativeDistanceDeletable : NativeDistanceWrapper
    {
        protected override void DeleteInstance()
        {
            BRepExtrema_DistanceSS* instance = _NativeInstance;
            if (instance != null)
            {
                // The object is deleted through DeleteDistanceSS and the field is cleared, so
                // IsDisposed reports true at once.
                Module1.DeleteDistanceSS(instance, 1u);
                _NativeInstance = null;
            }
        }
    }

}
