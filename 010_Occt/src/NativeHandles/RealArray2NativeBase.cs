/*
 * Holds a raw pointer to a native NativeArray2 object and a flag that says whether this wrapper
 * owns it, and frees an owned object through the overridable DeleteInstance. Dispose leads to
 * Release, while SetInstance and the NativeInstancePtr setter free an owned old object before
 * storing a new pointer. Equality and hashing work on the pointer address, not on the array
 * contents. The class declares no finalizer, so within it the native object is released through
 * Dispose.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    public abstract class RealArray2NativeBase : IDisposable, ICloneable
    {
        /// <summary>
        /// True when this wrapper owns the native object; Release, SetInstance and the
        /// NativeInstancePtr setter all read it before calling DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        [XmlIgnore]
        protected unsafe NativeArray2* _NativeInstance;

        public unsafe RealArray2NativeBase(NativeArray2* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe RealArray2NativeBase(NativeArray2* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Acts once per held pointer: afterwards the pointer is zero, so IsDisposed is true and
        /// later calls do nothing. If DeleteInstance throws, the flag and pointer stay as they
        /// were.
        /// </summary>
        private unsafe void Release()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = (NativeArray2*)((IntPtr)0);
            }
        }

        /// <summary>
        /// Deletes the current object only when this wrapper owns it and the new pointer differs,
        /// before adopting the new pointer.
        /// </summary>
        public unsafe void SetInstance(NativeArray2* instance)
        {
            // Example: an owning wrapper that holds A and is given B deletes A and keeps the
            // owning flag for B. Given A again, it deletes nothing.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Returns the null pointer for IntPtr.Zero and otherwise the same address. No ownership
        /// flag or deletion is involved.
        /// </summary>
        public static unsafe NativeArray2* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return (NativeArray2*) 0;
            }
            return (NativeArray2*) intPtr.ToPointer();
        }

        [Browsable(false), XmlIgnore]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [Browsable(false), XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // The int 0 or 1 becomes the bool result. A zero pointer gives 1, which is true.
                if ((null != this) && ((NativeArray2*) ((IntPtr) this._NativeInstance) != ((NativeArray2*) ((IntPtr) 0))))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (((byte) num) != 0);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DeleteOnFinalize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DeleteOnFinalize = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public unsafe System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr ptr = new System.IntPtr(this._NativeInstance);
                System.IntPtr ptr2 = ptr;
                // Keeps this wrapper reachable until the address has been read.
                System.GC.KeepAlive(this);
                return ptr2;
            }
            set
            {
                NativeArray2* nativePtr;
                System.IntPtr ptr = value;
                if (ptr == System.IntPtr.Zero)
                {
                    nativePtr = (NativeArray2*) 0;
                }
                else
                {
                    nativePtr = (NativeArray2*) ptr.ToPointer();
                }
                // Like SetInstance, this deletes the old object only when this wrapper owns it
                // and the new pointer differs before storing the new pointer.
                if (this._DeleteOnFinalize && nativePtr != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = nativePtr;
                System.GC.KeepAlive(this);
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
            // base.GetType() still returns the runtime type. obj must have that type or a type
            // derived from it, so a derived wrapper can match this one but not the reverse.
            if (!base.GetType().IsInstanceOfType(obj))
            {
                return false;
            }
            System.GC.KeepAlive(this);
            return (this._NativeInstance == ((RealArray2NativeBase) obj)._NativeInstance);
        }

        /// <summary>
        /// The base throws, so any subclass whose wrapper owns its object must override this.
        /// Otherwise Release throws and leaves the pointer set.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run the same Release.
            if (disposing)
            {
                this.Release();
            }
            else
            {
                this.Release();
            }
        }

        public override unsafe int GetHashCode()
        {
            // In an unchecked context a 64-bit address keeps only its low 32 bits. For example,
            // 0x100000010 hashes to 16, so different pointers can share a hash.
            return (int) this._NativeInstance;
        }

        public enum InitMode
        {
            Uninitialized
        }
    }
}
