/*
 * Manages an OpenGl_RaytraceMaterial pointer from managed code, with an ownership flag deciding
 * whether DeleteInstance, supplied by a subclass, frees it. Dispose() and the finalizer both reach
 * ReleaseNative through Dispose(bool). ReleaseNative deletes only owned objects and then nulls the
 * pointer and the flag, so later releases do nothing. Reassigning the pointer deletes an owned,
 * different predecessor first. IsDisposed and IsNULL test only whether the pointer is null.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class RaytraceMaterialNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::OpenGl_RaytraceMaterial* _NativeInstance;
        /// <summary>
        /// When true, the native object is freed through DeleteInstance on release or replacement;
        /// release resets it to false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes this a non-owning view: release clears the pointer without deleting.
        /// </summary>
        public unsafe RaytraceMaterialNativeBase(global::OpenGl_RaytraceMaterial* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owns the object by default.
        /// </summary>
        public unsafe RaytraceMaterialNativeBase(global::OpenGl_RaytraceMaterial* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Repeated calls do nothing, because the first one nulls the pointer and IsDisposed then
        /// returns true.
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
        /// Deletes the current object first, only when this wrapper owns it and the new pointer
        /// differs, and then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::OpenGl_RaytraceMaterial* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                // Holds the wrapper alive until the address has been read, so finalization cannot
                // interleave with this getter.
                GC.KeepAlive(this);
                return result;
            }
            // The value is converted before an owned, different old object is deleted. Zero
            // leaves the wrapper empty.
            set
            {
                global::OpenGl_RaytraceMaterial* instance = value == IntPtr.Zero ? null : (global::OpenGl_RaytraceMaterial*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero yields null; other values are reinterpreted as the native pointer unchecked.
        /// </summary>
        public static unsafe global::OpenGl_RaytraceMaterial* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::OpenGl_RaytraceMaterial*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null; no copy of the native object is made.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                return _NativeInstance == null;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
            if (ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Equality is address identity, and it applies only when obj is this runtime type
                // or derives from it.
                return _NativeInstance == ((RaytraceMaterialNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Uses the address cast to int; in a 64-bit process only the low 32 bits contribute.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// The base version throws, so owning subclasses must override this to free the native
        /// object.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing is ignored; explicit and finalizer-driven release behave the same.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppresses the finalizer, since the object has already been released.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the native object through the same path as Dispose() when the wrapper is
        /// collected without being disposed.
        /// </summary>
        ~RaytraceMaterialNativeBase()
        {
            Dispose(false);
        }

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
