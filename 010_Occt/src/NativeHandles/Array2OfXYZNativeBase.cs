/*
 * Holds a raw XyzArray2Native pointer and an ownership flag for derived classes that implement
 * DeleteInstance. While _DeleteOnFinalize is true, disposing calls DeleteInstance on the old
 * pointer. Replacing the pointer with a different one, through SetInstance or NativeInstancePtr,
 * does the same. Release clears both the pointer and the flag, so IsDisposed becomes true and
 * further releases do nothing. Equality and hashing use the pointer address, not the native
 * contents.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Xml.Serialization;

    public abstract class Array2OfXYZNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe XyzArray2Native* _NativeInstance = null;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// With deleteOnFinalize false, this wrapper never deletes the native object unless
        /// DeleteOnFinalize is set to true later.
        /// </summary>
        public unsafe Array2OfXYZNativeBase(XyzArray2Native* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This overload always takes ownership.
        /// </summary>
        public unsafe Array2OfXYZNativeBase(XyzArray2Native* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// The body runs only while the pointer is non-null, so repeated calls delete at most once.
        /// Clearing the flag as well means a pointer stored later through SetInstance is not owned.
        /// </summary>
        private unsafe void ReleaseNativeInstance()
        {
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }

        /// <summary>
        /// The old instance is deleted only when this wrapper owns it and the new pointer
        /// differs, then the new one is stored.
        /// </summary>
        public unsafe void SetInstance(XyzArray2Native* instance)
        {
            // The flag is left unchanged, so the new pointer is owned exactly when the old one
            // was. Passing the current pointer changes nothing.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr zero = new IntPtr((void*)this._NativeInstance);
                IntPtr ptr = zero;
                // Keeps the wrapper reachable until the address has been copied out.
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                XyzArray2Native* pointer;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    pointer = null;
                }
                else
                {
                    pointer = (XyzArray2Native*)((void*)ptr);
                }
                // Assigning a pointer deletes the current native object first, when this
                // wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pointer;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// This is a pure conversion that touches no wrapper: IntPtr.Zero gives null, and any other
        /// value is reinterpreted unchanged.
        /// </summary>
        public static unsafe XyzArray2Native* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (XyzArray2Native*)((void*)intPtr);
        }

        /// <summary>
        /// Returns null; a copy is made only if a derived class overrides this.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsDisposed;
            }
        }

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // this is never null in an ordinary instance call, so the result rests on the
                // pointer alone. A null pointer gives num 1, hence true.
                if ((null != this) && (null != this._NativeInstance))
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

        [XmlIgnore, Browsable(false)]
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

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }
            // obj matches when its runtime type is this object's type or derives from it. Equal
            // means the same address, whoever owns it.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((Array2OfXYZNativeBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The cast to int keeps only the address bits that fit, so different addresses can
            // share a hash; equal wrappers always hash alike.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            // Derived classes override this to free the object. The base throws, so an owning
            // wrapper without an override throws when released.
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same release, so the disposing argument does not change the
            // outcome.
            if (disposing)
            {
                this.ReleaseNativeInstance();
            }
            else
            {
                this.ReleaseNativeInstance();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        // Nested Types
        public enum InitMode
        {
            Uninitialized
        }
    }
}
