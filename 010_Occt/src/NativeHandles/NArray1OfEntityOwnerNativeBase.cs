/*
 * Holds a NativeArray1 pointer for a managed wrapper that can own it, and frees the native array
 * through the overridable DeleteInstance. _DeleteOnFinalize marks ownership: SetInstance, the
 * NativeInstancePtr setter and ReleaseInstance call DeleteInstance only while it is true. The
 * finalizer and the public Dispose both reach ReleaseInstance through Dispose(bool).
 * ReleaseInstance then nulls the pointer and clears the flag, so later calls do nothing. Equality
 * compares addresses, and the hash is taken from the address.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NativeHandles
{
    /// <summary>
    /// 基类
    /// </summary>
    public abstract class NArray1OfEntityOwnerNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe NativeArray1* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NArray1OfEntityOwnerNativeBase(NativeArray1* instance, bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Without a flag argument the wrapper owns the array, so disposal runs DeleteInstance on
        /// it.
        /// </summary>
        public unsafe NArray1OfEntityOwnerNativeBase(NativeArray1* instance)
        {
            _NativeInstance = instance;
			_DeleteOnFinalize = true;
        }

        /// <summary>
        /// The finalizer calls the public Dispose, which also suppresses further finalization of
        /// this object. The release still goes through ReleaseInstance.
        /// </summary>
        ~NArray1OfEntityOwnerNativeBase()
        {
			Dispose();
        }

        private unsafe void ReleaseInstance()
        {
            // Skips everything once the pointer is null, so double disposal never deletes twice.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }

                // The flag is cleared only after the delete, so DeleteInstance still runs as the
                // owner.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current native array only when this wrapper owns it and the new pointer
        /// differs, then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(NativeArray1* instance)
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
                var rtnVal = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return rtnVal;
            }
            set
            {
                NativeArray1* tempPtr;
                IntPtr tempIntPtr = value;
                if (tempIntPtr == IntPtr.Zero)
                {
                    tempPtr = null;
                }
                else
                {
                    tempPtr = (NativeArray1*)(tempIntPtr.ToPointer());
                }
                // The old native array is freed, when this wrapper owns it and the new pointer
                // differs, before the new pointer is stored.
                if (_DeleteOnFinalize && tempPtr != _NativeInstance) DeleteInstance();

                _NativeInstance = tempPtr;
                // Holds the wrapper alive until the store has finished, so a concurrent finalizer
                // cannot release the array mid-assignment.
                GC.KeepAlive(this);
            }
        }

        public enum InitMode
        {
            Uninitialized
        }

        /// <summary>
        /// Maps IntPtr.Zero to null, otherwise reinterprets the address. Ownership is left
        /// untouched.
        /// </summary>
        public static unsafe NativeArray1* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (NativeArray1*)(intPtr.ToPointer());
            }
        }

        public virtual Object Clone()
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

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            get
            {
                // A null pointer, whether never set or already released, reads as disposed.
                return null == this || null == _NativeInstance;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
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
            if (null == obj)
            {
                GC.KeepAlive(this);
                return false;
            }

            // obj must be this runtime type or derived from it, and then only the addresses are
            // compared.
            if (GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (IntPtr)_NativeInstance == (IntPtr)((NArray1OfEntityOwnerNativeBase)obj)._NativeInstance;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Widens the address to 64 bits and keeps the low 32 bits in an unchecked cast. For
            // example, address 0x1_0000_0010 hashes to 16.
            return unchecked((int)((IntPtr)_NativeInstance).ToInt64());
        }

        /// <summary>
        /// Subclasses must override this to free the array. The base throws for any owned release.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// A_0 is the disposing flag, and either value leads to the same ReleaseInstance call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
