/*
 * Holds a pointer to a native GeomLib_Check2dBSplineCurve plus a flag saying whether this wrapper
 * owns it. Constructors, SetInstance and NativeInstancePtr store the pointer. Dispose, or the
 * finalizer when Dispose was never called, goes through ReleaseInstance. ReleaseInstance calls the
 * overridable DeleteInstance only for an owned pointer and then clears both fields. A null pointer
 * reads as disposed, and Equals and GetHashCode go by the pointer value.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class Check2dCurveObjectBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::GeomLib_Check2dBSplineCurve* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe Check2dCurveObjectBase(global::GeomLib_Check2dBSplineCurve* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Ownership defaults to true here.
        /// </summary>
        public unsafe Check2dCurveObjectBase(global::GeomLib_Check2dBSplineCurve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~Check2dCurveObjectBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Skips everything once the pointer is null, so a second Dispose, or the finalizer after
        /// Dispose, calls DeleteInstance at most once. The ownership flag is cleared too, so a
        /// pointer stored later through SetInstance is not owned unless DeleteOnFinalize is set
        /// again.
        /// </summary>
        private unsafe void ReleaseInstance()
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
        /// Frees the current object through DeleteInstance before storing the new pointer, only
        /// when this wrapper owns it and the new pointer differs. The ownership flag is left as
        /// it is.
        /// </summary>
        public unsafe void SetInstance(global::GeomLib_Check2dBSplineCurve* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ptr = new IntPtr((void*)_NativeInstance);
                // Keeps this wrapper reachable until the pointer is read, so its finalizer cannot
                // release the object mid-call.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::GeomLib_Check2dBSplineCurve* instance;
                // IntPtr.Zero becomes null, which leaves the wrapper reading as disposed.
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::GeomLib_Check2dBSplineCurve*)value.ToPointer();
                }
                // The old object is freed before replacement, only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::GeomLib_Check2dBSplineCurve* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomLib_Check2dBSplineCurve*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; the derived Occt wrapper overrides it to build a new wrapper, passing
        /// false for ownership.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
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
        public virtual unsafe bool IsDisposed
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
        public override unsafe bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((Check2dCurveObjectBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Derived types must override this: the base version throws, so releasing or replacing an
        /// owned pointer without an override raises an exception.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// The disposing flag is ignored, so explicit disposal and finalization take the same path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
