/*
 * Wraps a pointer to a native Extrema_ExtPS object in a disposable .NET object that records
 * whether it owns that pointer. SetInstance and the NativeInstancePtr setter swap pointers,
 * freeing the old one first when it is owned. Dispose and the finalizer both go through
 * ReleaseInstance, which calls the virtual DeleteInstance. The base DeleteInstance throws, so
 * freeing works only through an override such as the one in ExtremaExtPSBase, which calls two
 * Module1 routines on the pointer and then clears it.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public unsafe abstract class ExtremaExtPSNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::Extrema_ExtPS* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public ExtremaExtPSNativeBase(global::Extrema_ExtPS* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, because the one-argument form always sets the flag, so disposing this
        /// wrapper frees the object.
        /// </summary>
        public ExtremaExtPSNativeBase(global::Extrema_ExtPS* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Takes effect once per held pointer, because both fields are cleared afterwards and a
        /// second Dispose or the finalizer then finds IsDisposed true. Example: an owning wrapper
        /// disposed twice frees its object on the first call only.
        /// </summary>
        private void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                    DeleteInstance();
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// The current instance is deleted only when this wrapper owns it and the new pointer
        /// differs, then replaced. The new pointer keeps the existing flag.
        /// </summary>
        public void SetInstance(global::Extrema_ExtPS* instance)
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
                IntPtr pointer = new IntPtr((void*)_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so its finalizer
                // cannot free the object during this call.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                // Zero becomes a null pointer. The old instance is deleted before the new one is
                // stored, only when this wrapper owns it and the new pointer differs.
                global::Extrema_ExtPS* instance = value == IntPtr.Zero ? null : (global::Extrema_ExtPS*)value.ToPointer();
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts an address to a typed pointer without creating a wrapper or taking ownership;
        /// IntPtr.Zero gives null.
        /// </summary>
        public static global::Extrema_ExtPS* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;

            return (global::Extrema_ExtPS*)intPtr.ToPointer();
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

        [XmlIgnore]
        [Browsable(false)]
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
            // obj must be this wrapper's runtime type or derive from it; equality then compares
            // native addresses, so two wrappers over one object are equal.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ExtremaExtPSNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Uses the address converted to int, so wrappers that are equal by address get equal
            // hashes.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Throws in the base, so any wrapper that owns a pointer needs a subclass override, or
            // release and replacement throw when they try to free it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            ReleaseInstance();
        }

        public void Dispose()
        {
            // Releases now, then suppresses the finalizer so the release is not attempted a second
            // time.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ExtremaExtPSNativeBase()
        {
            // Runs only when Dispose was never called, and takes the same release path.
            Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }

    public unsafe abstract partial class ExtremaExtPSBase : ExtremaExtPSNativeBase
    {
        protected override void DeleteInstance()
        {
            // Copies the field so the null check and both native calls use one pointer; a null
            // field makes this a no-op. Clearing the field afterwards makes IsDisposed true right
            // after deletion.
            global::Extrema_ExtPS* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.atlz(instance);
                global::Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
