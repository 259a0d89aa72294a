/*
 * Holds a raw pointer to a native BRepTopAdaptor_FClass2d object and decides whether releasing the
 * wrapper frees it. FClass2dHandleBase stores the pointer and the ownership flag and sends every
 * free through DeleteInstance: on Dispose, on finalization, and when SetInstance or the
 * NativeInstancePtr setter installs a different address. The base DeleteInstance throws, and
 * FClass2dHandle overrides it with a native destructor call followed by a release through
 * Module1.bpiv. After ReleaseInstance the pointer is null and the flag is false, so repeated
 * release does nothing.
 */
using NativeHandles;
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;

//! \file BRepTopAdaptor_FClass2d.cs
namespace NativeHandles
{
    public abstract unsafe class FClass2dHandleBase : IDisposable, ICloneable
    {
        /// <summary>
        /// Null means disposed. IsDisposed and IsNULL both read this field.
        /// </summary>
        [XmlIgnore]
        protected global::BRepTopAdaptor_FClass2d* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The ownership rules match ShapeProximityNativeBase: false means borrowed, true means freed on
        /// release.
        /// </summary>
        public FClass2dHandleBase(global::BRepTopAdaptor_FClass2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload makes the wrapper the owner of the native object.
        /// </summary>
        public FClass2dHandleBase(global::BRepTopAdaptor_FClass2d* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// The IsDisposed guard makes release run only once. The flag is cleared together with the
        /// pointer so nothing frees the object again later.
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

        public void SetInstance(global::BRepTopAdaptor_FClass2d* instance)
        {
            // The previous native instance is destroyed here only when it is owned and replaced.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive holds off the wrapper, and so its finalizer, until the address has been
            // copied out.
            get
            {
                IntPtr ptr = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                global::BRepTopAdaptor_FClass2d* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::BRepTopAdaptor_FClass2d*)value.ToPointer();
                }
                // Assigning NativeInstancePtr destroys the current native object, when owned, before storing
                // a different address.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts without wrapping or taking ownership. Zero gives null.
        /// </summary>
        public static global::BRepTopAdaptor_FClass2d* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepTopAdaptor_FClass2d*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here, so only an override produces a copy.
        /// </summary>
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
                _DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Equality ignores ownership. Wrappers of this runtime type, or derived from it, are equal
        /// when they hold the same native address.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((FClass2dHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// The hash is the native address cast to int, matching the address equality above.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Must be overridden. The base throws, so an owning wrapper without an override cannot be
        /// released.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// The explicit path and the finalizer path do the same release, and disposing is not
        /// consulted.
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

        /// <summary>
        /// Runs only when Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~FClass2dHandleBase()
        {
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public abstract unsafe partial class FClass2dHandle : FClass2dHandleBase
    {
        protected override void DeleteInstance()
        {
            global::BRepTopAdaptor_FClass2d* ptr_loc = null;
            // The pointer is copied first and the field is nulled last, so a null instance skips
            // both native calls.
            if ((ptr_loc = _NativeInstance) != null)
            {
                Module1.BRepTopAdaptor_FClass2d_Destructor(ptr_loc);
                Module1.bpiv(ptr_loc);
                _NativeInstance = null;
            }
        }
    }
}
