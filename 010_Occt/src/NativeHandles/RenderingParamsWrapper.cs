/*
 * Holds a raw pointer to a native Graphic3d_RenderingParams and a flag saying whether this wrapper
 * owns it. Ownership is acted on in two places: replacing the pointer (SetInstance or the
 * NativeInstancePtr setter) deletes the old one first, and Dispose goes through ReleaseNative,
 * which deletes once and then nulls both pointer and flag. Equality, hashing and the disposed
 * checks all rest on the pointer alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// DeleteInstance must be overridden when ownership is ever true, because the base
    /// implementation throws whenever it is reached.
    /// </summary>
    public abstract class RenderingParamsWrapper : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value is the disposed state tested by IsDisposed and IsNULL.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Graphic3d_RenderingParams* _NativeInstance;

        /// <summary>
        /// Cleared by ReleaseNative; otherwise it only changes through the constructors or
        /// DeleteOnFinalize.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe RenderingParamsWrapper(global::Graphic3d_RenderingParams* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so disposing this wrapper deletes the native parameters.
        /// </summary>
        public unsafe RenderingParamsWrapper(global::Graphic3d_RenderingParams* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Idempotent: the first call deletes (if owned) and nulls the pointer, so later calls find
        /// IsDisposed true and skip everything. An exception from DeleteInstance leaves pointer and
        /// flag as they were.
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
        /// Deletes through the old pointer only when this wrapper owns it and the new pointer
        /// differs; the current flag then applies to the new pointer.
        /// </summary>
        public unsafe void SetInstance(global::Graphic3d_RenderingParams* instance)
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
                IntPtr result = new IntPtr(_NativeInstance);
                // Holds the wrapper alive past the field read so it is not collected or finalized
                // mid-call.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // For example, assigning IntPtr.Zero to an owning wrapper deletes the current
                // instance, stores null and keeps the flag true, so IsDisposed becomes true.
                global::Graphic3d_RenderingParams* instance = value == IntPtr.Zero ? null : (global::Graphic3d_RenderingParams*)value.ToPointer();
                // The old instance is deleted, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored, as in SetInstance.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public unsafe static global::Graphic3d_RenderingParams* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_RenderingParams*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null here; only an override produces a copy.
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
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts obj only if it is this runtime type or a subtype, then compares addresses;
            // the ownership flags play no part.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((RenderingParamsWrapper)obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Hash is the address cast to int, which drops the upper half on a 64-bit process but
        /// still agrees with Equals.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        /// <summary>
        /// Reached from ReleaseNative, SetInstance and the pointer setter, each time with
        /// _NativeInstance still holding the pointer to delete.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing is not consulted; release always goes through ReleaseNative.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        /// <summary>
        /// The finalizer is suppressed only after the native release has run.
        /// </summary>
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
