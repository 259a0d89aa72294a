/*
 * Wraps an unmanaged linear scalar constraint pointer and a flag that says whether the wrapper
 * owns it. Dispose, the finalizer and pointer replacement all reach the virtual DeleteInstance,
 * which a subclass must override because the base version throws. Once released, the pointer is
 * null, and IsDisposed and IsNULL both report that. Equality and hashing go by the native address,
 * so two wrappers over one native object compare equal.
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

    public abstract class NativeConstraintBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe Plate_LinearScalarConstraint* _NativeInstance = null;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Ownership is chosen by the caller here; with false, the wrapper only views the native
        /// object and never frees it.
        /// </summary>
        public unsafe NativeConstraintBase(Plate_LinearScalarConstraint* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership, so Dispose or the finalizer will delete the native object.
        /// </summary>
        public unsafe NativeConstraintBase(Plate_LinearScalarConstraint* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only while a pointer is held, so a second Dispose, or a finalizer after Dispose,
        /// does nothing. Ownership and pointer are both cleared afterwards, even when nothing was
        /// deleted.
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
        /// The current instance is deleted before the new one is stored, only when this
        /// wrapper owns it and the new pointer differs.
        /// </summary>
        public unsafe void SetInstance(Plate_LinearScalarConstraint* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [XmlIgnore, Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // GC.KeepAlive keeps the wrapper reachable until the pointer has been read, so its
                // finalizer cannot free the native object while the getter runs.
                IntPtr zero = new IntPtr((void*)this._NativeInstance);
                IntPtr ptr = zero;
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                Plate_LinearScalarConstraint* pointer;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    pointer = null;
                }
                else
                {
                    pointer = (Plate_LinearScalarConstraint*)((void*)ptr);
                }
                // Setting the pointer deletes the old native object first, only when this wrapper
                // owns it and the new pointer differs.
                if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pointer;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Zero maps to a null pointer; any other value is reinterpreted as is.
        /// </summary>
        public static unsafe Plate_LinearScalarConstraint* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (Plate_LinearScalarConstraint*)((void*)intPtr);
        }

        /// <summary>
        /// The base returns null; subclasses such as Plate_LinearScalarConstraint override it to
        /// return a non-owning alias.
        /// </summary>
        public virtual object Clone()
        {
            return null;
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
                // A wrapper counts as disposed whenever its pointer is null, including one built
                // from a null pointer.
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
            // obj must be of this wrapper's runtime type or derived from it; the comparison is
            // then by native address alone.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((NativeConstraintBase) obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Uses the native address, so wrappers that Equals treats as equal get the same hash.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }

        /// <summary>
        /// Every concrete subclass must override this; otherwise, releasing an owning wrapper
        /// throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNativeInstance();
            }
            else
            {
                this.ReleaseNativeInstance();
            }
        }

        /// <summary>
        /// The release happens here, and finalization is then suppressed, so the finalizer does not
        /// run Dispose(false) again.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees the native object only if the wrapper still holds and owns it when it is
        /// collected.
        /// </summary>
        ~NativeConstraintBase()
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
