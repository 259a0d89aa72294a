/*
 * Wraps a raw pointer to a native Geom2dConvert_ApproxCurve together with a flag that says whether
 * this wrapper must free it. The finalizer, Dispose, SetInstance and the NativeInstancePtr setter
 * call DeleteInstance only when that flag is set. DeleteInstance itself is left to a subclass,
 * because the version here throws. ReleaseNative clears both the pointer and the flag, so repeated
 * Dispose calls and a later finalization do nothing. Equality and hashing go by the native address
 * rather than by the wrapper object.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NativeHandles
{
    public abstract class ApproxCurveHandle : IDisposable, ICloneable
    {

        /// <summary>
        /// A null value means the wrapper holds no native object; IsDisposed and IsNULL are
        /// computed from it.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Geom2dConvert_ApproxCurve* _NativeInstance;

        /// <summary>
        /// Set by the constructors and the DeleteOnFinalize setter and cleared by ReleaseNative;
        /// SetInstance and the pointer setter leave it unchanged.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Pass false when other code frees the native object, so that this wrapper only borrows
        /// it.
        /// </summary>
        public unsafe ApproxCurveHandle(global::Geom2dConvert_ApproxCurve* instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership of the native object. A null pointer gives a wrapper that reports
        /// IsDisposed from the start.
        /// </summary>
        public unsafe ApproxCurveHandle(global::Geom2dConvert_ApproxCurve* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only when Dispose was not called first, because Dispose suppresses finalization.
        /// </summary>
        ~ApproxCurveHandle()
        {
            Destroy();
        }
        private void Destroy()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Ownership is dropped together with the pointer. A pointer stored later through
        /// SetInstance or NativeInstancePtr is therefore not freed unless DeleteOnFinalize is set
        /// again.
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
        /// Frees the current instance only when it is owned and differs from the new one, then
        /// takes the new pointer without changing ownership.
        /// </summary>
        public unsafe void SetInstance(global::Geom2dConvert_ApproxCurve* instance)
        {
            if (_DeleteOnFinalize && _NativeInstance != instance)
            {
                DeleteInstance();
            }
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
                // KeepAlive keeps the wrapper reachable until the address has been read, so the
                // finalizer cannot free the native object in between.
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                global::Geom2dConvert_ApproxCurve* __objectPointer0;
                IntPtr gchObjectPtr0 = value;
                // IntPtr.Zero becomes a null pointer, which leaves the wrapper in the disposed
                // state.
                if (gchObjectPtr0 == IntPtr.Zero)
                {
                    __objectPointer0 = null;
                }
                else
                {
                    __objectPointer0 = (global::Geom2dConvert_ApproxCurve*)((IntPtr)((void*)gchObjectPtr0)).ToPointer();
                }
                // Assigning a new pointer frees the old native object first, when it is owned
                // and differs from the new one.
                if (_DeleteOnFinalize && _NativeInstance != __objectPointer0)
                {
                    DeleteInstance();
                }
                _NativeInstance = __objectPointer0;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without creating a wrapper, so no ownership is involved; zero gives null.
        /// </summary>
        public static unsafe global::Geom2dConvert_ApproxCurve* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::Geom2dConvert_ApproxCurve*)((IntPtr)((void*)intPtr)).ToPointer();
            }
        }

        /// <summary>
        /// Returns null here; the Occt subclasses shown override it to return a non-owning wrapper
        /// over the same pointer.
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
                // True whenever the pointer is null: after Dispose, after DeleteInstance, or for a
                // wrapper built on null.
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
            // obj must be an instance of this object's runtime type or of a type derived from it.
            // Two wrappers that both hold null compare equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((global::NativeHandles.ApproxCurveHandle)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Derived from the native address to match Equals, so wrappers over the same object hash
        /// alike.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Every subclass that owns native memory must override this. The version here throws, so
        /// an owning wrapper without an override throws from Dispose or from the finalizer.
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

        /// <summary>
        /// A second call adds nothing, because the first call nulls the pointer and ReleaseNative
        /// then skips its work.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer does not run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
