/*
 * Wraps a raw pointer to a native ShapeUpgrade_ShellSewing object together with a flag saying
 * whether this wrapper owns it. Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter call DeleteInstance only while that flag is set. The base DeleteInstance throws, so an
 * owning subclass has to override it. After a release both the pointer and the flag are cleared,
 * which makes IsDisposed true and turns any later release into a no-op. Equality and hashing go by
 * the native address, not by the wrapper object.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
    public unsafe abstract class ShellSewingNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected ShapeUpgrade_ShellSewing* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public ShellSewingNativeBase(ShapeUpgrade_ShellSewing* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so the object passed in is deleted when this wrapper is
        /// disposed or finalized.
        /// </summary>
        public ShellSewingNativeBase(ShapeUpgrade_ShellSewing* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only while a pointer is held, and clears both fields afterwards. Calling Dispose
        /// twice, or Dispose and then the finalizer, therefore deletes the native object at most
        /// once.
        /// </summary>
        void ReleaseInstance()
        {
            if (!IsDisposed)
            {
                if ( _DeleteOnFinalize )
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new pointer differs,
        /// then keeps the new pointer with the ownership flag unchanged.
        /// </summary>
        public void SetInstance(ShapeUpgrade_ShellSewing* instance)
        {
            // Example: a wrapper owning A that gets SetInstance(B) deletes A and now owns B.
            // SetInstance(A) on a wrapper already holding A deletes nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }

        [XmlIgnore]
        [Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr retval = new IntPtr(_NativeInstance);
                // Keeps the wrapper reachable until the address has been read, so the finalizer
                // cannot delete the object during the read.
                GC.KeepAlive(this);
                return retval;
            }
            set
            {
                // Setting a new pointer frees the old instance first, when this wrapper owns it
                // and the new pointer differs, as SetInstance does.
                ShapeUpgrade_ShellSewing* v = value == System.IntPtr.Zero ? null : (ShapeUpgrade_ShellSewing*)value.ToPointer();
                if (_DeleteOnFinalize && v != _NativeInstance) DeleteInstance();
                _NativeInstance = v;
                GC.KeepAlive(this);
            }
        }

        public static ShapeUpgrade_ShellSewing* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (ShapeUpgrade_ShellSewing*)intPtr.ToPointer();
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
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return ((this == null) || (_NativeInstance == null));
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
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // Accepts an obj of this object's runtime type or a type derived from it, then
            // compares only native addresses, so two wrappers around one object are equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return _NativeInstance == ((ShellSewingNativeBase)obj)._NativeInstance;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The cast to int keeps only the low 32 bits of the address in a 64-bit process, and
            // equal wrappers still get equal hashes.
            return ((int)_NativeInstance);
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // Both branches take the same release path, so finalization also deletes an owned
            // native object.
            if (bDisposing)
            {
                ReleaseInstance();
            }
            else
            {
                ReleaseInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The release above already cleared the pointer, so the finalizer would have nothing
            // left to do and is skipped.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~ShellSewingNativeBase()
        {
            Dispose(false);
        }
    
        public enum InitMode
        {
            Uninitialized,
        }
    }
}
