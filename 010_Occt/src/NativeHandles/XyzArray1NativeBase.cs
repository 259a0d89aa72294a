/*
 * Wraps a pointer to a native XyzArray1Native and uses an ownership flag to decide whether the
 * wrapper deletes it. Explicit Dispose and the finalizer both call ReleaseNativeInstance. It hands
 * an owned, non-null pointer to the overridable DeleteInstance, then clears both pointer and flag,
 * so IsDisposed becomes true. SetInstance and the NativeInstancePtr setter replace the pointer,
 * first deleting the old one when it is owned and different. Equality and the hash code depend
 * only on the pointer value.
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

    public abstract class XyzArray1NativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe XyzArray1Native* _NativeInstance = null;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// The caller states ownership; passing false leaves deletion of the native object to
        /// someone else.
        /// </summary>
        public unsafe XyzArray1NativeBase(XyzArray1Native* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        public unsafe XyzArray1NativeBase(XyzArray1Native* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseNativeInstance()
        {
            // An already-null pointer skips everything, so a second Dispose, or a finalizer run
            // after Dispose, does nothing.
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
        /// The current instance is deleted only when this wrapper owns it and the new pointer
        /// differs, and before the new pointer is stored.
        /// </summary>
        public unsafe void SetInstance(XyzArray1Native* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive below holds the wrapper until this copy is made, so a finalizer
                // cannot delete the object while its address is being read.
                IntPtr zero = new IntPtr((void*)this._NativeInstance);
                IntPtr ptr = zero;
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                XyzArray1Native* pointer;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    pointer = null;
                }
                else
                {
                    pointer = (XyzArray1Native*)((void*)ptr);
                }
                // Like SetInstance, this deletes the old native object only when this wrapper
                // owns it and the new pointer differs. Assigning IntPtr.Zero simply releases an
                // owned one.
                if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pointer;
                GC.KeepAlive(this);
            }
        }

        public static unsafe XyzArray1Native* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (XyzArray1Native*)((void*)intPtr);
        }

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
                // The result is true exactly when the native pointer is null.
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
                // Setting this to false before Dispose keeps the native object alive after the
                // wrapper is released; setting it to true makes the wrapper delete it.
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
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                // Compares pointers only: wrappers built over the same native address are equal
                // whatever their ownership flags.
                return this._NativeInstance == ((XyzArray1NativeBase) obj)._NativeInstance;
            }
            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The pointer is cast to int, so on a 64-bit process only its low 32 bits form the
            // hash.
            return (int)this._NativeInstance;
        }

        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches release the same way, so a finalizer run deletes an owned native
            // object just as Dispose(true) does.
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
            // No finalizer run is needed after this, because the pointer is already null.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~XyzArray1NativeBase()
        {
            this.Dispose(false);
        }

        // Nested Types
        public enum InitMode
        {
            Uninitialized
        }
    }
}
