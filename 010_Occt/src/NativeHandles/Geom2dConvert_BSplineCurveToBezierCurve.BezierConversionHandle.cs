/*
 * Keeps a raw pointer to a native Geom2dConvert_BSplineCurveToBezierCurve along with an ownership
 * flag. DeleteInstance is called from the finalizer, Dispose, SetInstance and the
 * NativeInstancePtr setter, but only while the flag is set. A subclass has to provide it, because
 * the version here throws. ReleaseNative resets both the pointer and the flag at once, which makes
 * repeated disposal harmless and turns IsDisposed true. Two wrappers count as equal, and hash
 * alike, when they hold the same native address.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
    public abstract class BezierConversionHandle : IDisposable, ICloneable
    {

        /// <summary>
        /// Null means no native object is held; IsDisposed reads this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Geom2dConvert_BSplineCurveToBezierCurve* _NativeInstance;

        /// <summary>
        /// Written by the constructors and the DeleteOnFinalize setter; ReleaseNative clears it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// false makes the wrapper non-owning, so neither Dispose nor finalization frees the
        /// object.
        /// </summary>
        public unsafe BezierConversionHandle(global::Geom2dConvert_BSplineCurveToBezierCurve* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owning form. A null pointer produces a wrapper that is already disposed.
        /// </summary>
        public unsafe BezierConversionHandle(global::Geom2dConvert_BSplineCurveToBezierCurve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only runs for wrappers that were never disposed explicitly.
        /// </summary>
        ~BezierConversionHandle()
        {
            Destroy();
        }
        private void Destroy()
        {
            ReleaseNative();
        }

        /// <summary>
        /// The IsDisposed guard makes a repeat call a no-op. Dropping the flag means a pointer set
        /// later is not freed unless DeleteOnFinalize is turned on again.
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
        /// Frees the current native object, only when this wrapper owns it and the new pointer
        /// differs, before storing the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::Geom2dConvert_BSplineCurveToBezierCurve* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // Ownership is not touched, so the new pointer is owned exactly when the old one was.
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr __result0 = (IntPtr)((void*)_NativeInstance);
                IntPtr ret = __result0;
                // Keeps the wrapper alive until the address is read, so finalization cannot free
                // the object mid-read.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Geom2dConvert_BSplineCurveToBezierCurve* __objectPointer0;
                IntPtr gchObjectPtr0 = value;
                // IntPtr.Zero gives a null pointer and a disposed wrapper.
                if (gchObjectPtr0 == IntPtr.Zero)
                {
                    __objectPointer0 = null;
                }
                else
                {
                    __objectPointer0 = (global::Geom2dConvert_BSplineCurveToBezierCurve*)((IntPtr)((void*)gchObjectPtr0)).ToPointer();
                }
                // The old native object is freed, when this wrapper owns it and the new
                // pointer differs, before the new address is stored.
                if (_DeleteOnFinalize && __objectPointer0 != _NativeInstance) DeleteInstance();
                _NativeInstance = __objectPointer0;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without making a wrapper, so ownership is not involved; zero gives null.
        /// </summary>
        public static unsafe global::Geom2dConvert_BSplineCurveToBezierCurve* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::Geom2dConvert_BSplineCurveToBezierCurve*)((IntPtr)((void*)intPtr)).ToPointer();
            }
        }

        /// <summary>
        /// Null here; the shown Bezier subclass relies on its own override, which is not in this
        /// class.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // True after Dispose or DeleteInstance, and for a wrapper built over null.
                return null == this || IntPtr.Zero == (IntPtr)_NativeInstance;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                return _DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                _DeleteOnFinalize = value;
            }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj must be an instance of this object's runtime type or of a subclass of it. Two
            // wrappers over null are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((global::NativeHandles.BezierConversionHandle)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Taken from the native address, so it agrees with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Owning subclasses must override this; the base version throws, which would surface
        /// during Dispose or finalization.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running again for a wrapper that has already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized,
        }
    }
}
