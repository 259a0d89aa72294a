/*
 * Binds a native BRepOffset_Tool pointer to a managed wrapper that may own it. Ownership, held in
 * _DeleteOnFinalize, decides whether ReleaseNative hands the object to DeleteInstance. Explicit
 * Dispose reaches ReleaseNative through Dispose(bool); the finalizer reaches it through OnDispose.
 * ReleaseNative then nulls the pointer and drops ownership, so only the first call can free.
 * SetInstance and the NativeInstancePtr setter free an owned, different old object before storing
 * a new address. A subclass provides the actual freeing in DeleteInstance.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class BRepOffsetToolNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore] protected unsafe BRepOffset_Tool* _NativeInstance;
        [XmlIgnore] protected bool _DeleteOnFinalize;

        /// <summary>
        /// Passing false makes the wrapper a non-owning view that never frees the object.
        /// </summary>
        public unsafe BRepOffsetToolNativeBase(BRepOffset_Tool* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default.
        /// </summary>
        public unsafe BRepOffsetToolNativeBase(BRepOffset_Tool* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~BRepOffsetToolNativeBase()
        {
            // Reached only when Dispose did not run, because Dispose suppresses finalization.
            this.OnDispose();
        }
        private void OnDispose()
        {
            this.ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // Returning early on a null pointer keeps release to a single call of DeleteInstance.
            if (IsDisposed) return;
            if (_DeleteOnFinalize)
            {
                DeleteInstance();
            }

            // Ownership is dropped here, so a pointer stored later is not freed unless
            // DeleteOnFinalize is set again.
            _DeleteOnFinalize = false;
            _NativeInstance = null;
        }

        /// <summary>
        /// The current instance is freed only when this wrapper owns it and the new pointer
        /// differs, before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(BRepOffset_Tool* instance)
        {
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                // Reading the pointer leaves ownership unchanged, and an empty wrapper yields
                // IntPtr.Zero.
                var ptr = new System.IntPtr(_NativeInstance);
                System.IntPtr ptr2 = ptr;
                // Keeps the wrapper alive until the address is copied, so finalization cannot
                // intervene.
                GC.KeepAlive(this);
                return ptr2;
            }
            // Setting the property frees the previous native object, when this wrapper owns
            // it and the new pointer differs, and takes the new pointer without changing
            // DeleteOnFinalize.
            set
            {
                BRepOffset_Tool* offsetToolPtr = value == System.IntPtr.Zero
                    ? (BRepOffset_Tool*)null
                    : (BRepOffset_Tool*)value.ToPointer();
                if (_DeleteOnFinalize && offsetToolPtr != _NativeInstance) DeleteInstance();
                _NativeInstance = offsetToolPtr;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Converts only and takes no ownership. IntPtr.Zero gives null.
        /// </summary>
        public static unsafe BRepOffset_Tool* To(IntPtr intPtr)
        {
            return intPtr == IntPtr.Zero
                ? (BRepOffset_Tool*)null
                : (BRepOffset_Tool*)intPtr.ToPointer();
        }

        public virtual object Clone()
        {
            // The base returns null; a subclass must override this to clone.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True when the native pointer is null, so IsNULL is also true then.
                return !(null != this && _NativeInstance != null);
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
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Objects that are not this runtime type or a subtype are never equal.
            if (!this.GetType().IsInstanceOfType(obj))
            {
                return false;
            }

            GC.KeepAlive(this);
            // Equality means both wrappers point at the same native object.
            return _NativeInstance == (((BRepOffsetToolNativeBase)obj)._NativeInstance);
        }

        public override unsafe int GetHashCode()
        {
            // Goes through long and keeps the low 32 bits of the address, so address 0x100000010
            // hashes to 16. Equal wrappers share an address and therefore a hash.
            return (int)(long)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // ReleaseNative, SetInstance and the setter call this while the flag is set. The base
            // throws, so owning subclasses must override it.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]
            bool disposing)
        {
            // Both branches perform the same native release; this class holds no managed
            // resources.
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because ReleaseNative has already run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
