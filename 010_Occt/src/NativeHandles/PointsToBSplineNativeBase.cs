/*
 * Wraps a raw pointer to a native GeomAPI_PointsToBSpline in a disposable managed object with an
 * ownership flag, and adds NativeBSplineBase, which supplies the deletion routine. SetInstance and
 * the NativeInstancePtr setter delete an owned old object before they store a new pointer. Dispose
 * and the finalizer both go through the virtual Dispose(bool) to ReleaseNative, which deletes the
 * object once and then clears the pointer and the flag. Because the finalizer calls
 * Dispose(false), subclass overrides of Dispose(bool) run on both paths.
 */
namespace NativeHandles
{
    public abstract class PointsToBSplineNativeBase : global::System.IDisposable, global::System.ICloneable
    {
        /// <summary>
        /// A null value means no native object; every query, comparison and release reads this
        /// field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        protected unsafe global::GeomAPI_PointsToBSpline* _NativeInstance;

        /// <summary>
        /// This is checked before any delete and reset to false after release, so a later release
        /// does not delete again.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false to wrap a pointer whose lifetime is managed elsewhere.
        /// </summary>
        public unsafe PointsToBSplineNativeBase(global::GeomAPI_PointsToBSpline* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe PointsToBSplineNativeBase(global::GeomAPI_PointsToBSpline* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The body runs at most once per held pointer, because afterwards the pointer is null and
        /// IsDisposed is true.
        /// </summary>
        private unsafe void ReleaseNative()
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
        /// Calls DeleteInstance on the old pointer, only when this wrapper owns it and the new
        /// pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::GeomAPI_PointsToBSpline* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                global::System.IntPtr result = new global::System.IntPtr((void*)_NativeInstance);
                // KeepAlive keeps the wrapper, and so the native object, from being finalized
                // until the pointer has been read.
                global::System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::GeomAPI_PointsToBSpline* instance;
                if (value == global::System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::GeomAPI_PointsToBSpline*)value.ToPointer();
                }
                // Setting the pointer frees the current one only when this wrapper owns it
                // and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                global::System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero maps to null; the call creates no wrapper and transfers no ownership.
        /// </summary>
        public static unsafe global::GeomAPI_PointsToBSpline* To(global::System.IntPtr intPtr)
        {
            if (intPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomAPI_PointsToBSpline*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null unless a subclass overrides it.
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
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // Only the pointer is tested, so a wrapper built with a null pointer counts as
                // disposed from the start.
                return _NativeInstance == null;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeleteOnFinalize
        {
            get
            {
                return _DeleteOnFinalize;
            }
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                global::System.GC.KeepAlive(this);
                return false;
            }
            // Subclass instances also pass this test, so equality can hold in one direction only.
            // When it passes, only the pointer values are compared.
            if (GetType().IsInstanceOfType(obj))
            {
                global::System.GC.KeepAlive(this);
                return _NativeInstance == ((PointsToBSplineNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Derived from the pointer, so wrappers that Equals treats as equal get the same hash.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base throws, so releasing an owned wrapper fails unless a subclass such as
        /// NativeBSplineBase overrides this.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new global::System.Exception("必须自己实现销毁内存!");
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// This runs only when Dispose was skipped, because Dispose suppresses finalization.
        /// </summary>
        ~PointsToBSplineNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract partial class NativeBSplineBase : PointsToBSplineNativeBase
    {
        /// <summary>
        /// The null check makes a repeated call do nothing. The aosx call receives the address four
        /// bytes into the instance, then bpiv receives the instance itself, in that order.
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            global::GeomAPI_PointsToBSpline* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.aosx((global::opencascade.BSplineCurveHandle*)((byte*)instance + 4));
                global::Module1.bpiv((void*)instance);
                // Clearing the pointer here means a direct second call, or the later clear in
                // ReleaseNative, finds nothing left to delete.
                _NativeInstance = null;
            }
        }
    }
}
