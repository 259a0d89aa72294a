/*
 * Holds a raw HLRTopoBRep_Data pointer plus an ownership flag, and frees the pointer through the
 * virtual DeleteInstance only when the flag is set. Release runs once, from Dispose or from the
 * finalizer, and leaves the pointer null, which is also what IsDisposed and IsNULL report.
 * SetInstance and the NativeInstancePtr setter swap the pointer, deleting the old one first when
 * it is owned and differs. Equality and hashing follow the pointer value, so two wrappers over one
 * native object compare equal.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Same ownership scheme as ShapeBoundsNativeBase, for native data objects.
    /// </summary>
    public abstract class NativeDataHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Null means no native object is attached; IsDisposed reads exactly this.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::HLRTopoBRep_Data* _NativeInstance;
        /// <summary>
        /// When true, release calls DeleteInstance; a borrowed view sets it false so the native
        /// memory outlives the wrapper.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeDataHandleBase(global::HLRTopoBRep_Data* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning, so the finalizer will delete the instance.
        /// </summary>
        public unsafe NativeDataHandleBase(global::HLRTopoBRep_Data* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        ~NativeDataHandleBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// The IsDisposed check makes a second call a no-op, and clearing both fields stops a later
        /// finalizer or Dispose from deleting the same memory twice.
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

        public unsafe void SetInstance(global::HLRTopoBRep_Data* instance)
        {
            // Deletes the current instance only when this wrapper owns it and the new pointer
            // differs before adopting the new one.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            // The ownership flag is left unchanged, so an owning wrapper becomes the owner of the
            // new pointer.
            _NativeInstance = instance;
        }

        [Browsable(false)]
        [XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr result = new System.IntPtr(_NativeInstance);
                // Keeps this wrapper reachable until the pointer has been read, so the finalizer
                // cannot free the native object in between.
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::HLRTopoBRep_Data* instance;
                if (value == System.IntPtr.Zero)
                    instance = null;
                else
                    instance = (global::HLRTopoBRep_Data*)value.ToPointer();
                // Deletes the old instance only when this wrapper
                // owns it and the new pointer differs.
                if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
                _NativeInstance = instance;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IntPtr.Zero maps to a null pointer; any other value is reinterpreted without checks.
        /// </summary>
        public static unsafe global::HLRTopoBRep_Data* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return null;
            return (global::HLRTopoBRep_Data*)intPtr.ToPointer();
        }

        /// <summary>
        /// Returns null unless a subclass overrides it with a non-owning copy.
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

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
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
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Matches when obj is this wrapper's runtime type or derived from it, and the
            // comparison is on pointer identity, not on native contents.
            if (GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return _NativeInstance == ((NativeDataHandleBase)obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Truncates the address to int, so wrappers that are equal by pointer get the same
            // hash.
            return (int)_NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Any subclass that can own memory must override this, because the base throws on
            // every delete.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is not consulted, so Dispose() and the finalizer take the same
            // release path.
            ReleaseInstance();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        public enum InitMode : int
        {
            Uninitialized = 0,
        }
    }
}
