/*
 * Manages a native TNaming_Builder pointer for managed callers, with a flag that says whether this
 * wrapper must delete it. Dispose and the finalizer both call Dispose(bool), which runs
 * ReleaseNative. ReleaseNative passes an owned, non-null pointer to the overridable
 * DeleteInstance, then clears the pointer and the flag so further releases do nothing. SetInstance
 * and the NativeInstancePtr setter swap the pointer, deleting an owned old one first. Wrappers
 * compare and hash by pointer address.
 */
#pragma warning disable 1591

namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;


    /// <summary>
    /// Owner of a native naming builder instance.
    /// </summary>
    public abstract class TNamingBuilderNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe global::TNaming_Builder* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With deleteOnFinalize false the wrapper borrows the object: release clears the pointer
        /// but never calls DeleteInstance.
        /// </summary>
        public unsafe TNamingBuilderNativeBase(global::TNaming_Builder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe TNamingBuilderNativeBase(global::TNaming_Builder* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~TNamingBuilderNativeBase()
        {
            // Finalization uses the same release path as Dispose, so an owned builder left
            // undisposed is still deleted when collected.
            Dispose(false);
        }

        private unsafe void ReleaseNative()
        {
            // Null means already released, so a repeated Dispose, or a finalizer after Dispose,
            // skips deletion.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    // The override runs while the field still holds the pointer it has to free.
                    DeleteInstance();
                }
                // With the flag cleared, a pointer stored afterwards through SetInstance stays
                // borrowed until DeleteOnFinalize is set true.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Deletes the current instance before adoption only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(global::TNaming_Builder* instance)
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
                IntPtr pointer = new IntPtr((void*)_NativeInstance);
                // Keeps this wrapper alive until the pointer is read, so the finalizer cannot
                // delete the builder during the call.
                GC.KeepAlive(this);
                return pointer;
            }
            set
            {
                global::TNaming_Builder* instance;
                if (value == IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::TNaming_Builder*)value.ToPointer();
                }
                // The same replacement rule as SetInstance: the previous instance is deleted
                // only when this wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }

        public static unsafe global::TNaming_Builder* To(IntPtr intPtr)
        {
            // Only converts; the returned pointer has no wrapper that owns or frees it.
            if (intPtr == IntPtr.Zero)
                return null;

            return (global::TNaming_Builder*)intPtr.ToPointer();
        }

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

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads only the pointer: true after release, or after NativeInstancePtr is set to
                // IntPtr.Zero.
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
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Ownership is ignored, so an owning and a borrowing wrapper over one builder are
                // equal.
                return _NativeInstance == ((TNamingBuilderNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Reached on every owned release unless a subclass overrides it, as
            // TNamingBuilderHandleBase does.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is ignored, so explicit release and finalizer release do the
            // same work.
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // The native object is already released, so the finalizer would only repeat a no-op.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}

#pragma warning restore 1591
