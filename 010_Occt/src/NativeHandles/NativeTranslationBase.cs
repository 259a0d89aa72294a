/*
 * Holds an unmanaged global translation constraint pointer and a flag saying whether this wrapper
 * owns it. Release happens through Dispose, the finalizer or replacing the pointer, and each path
 * reaches the virtual DeleteInstance, which derived classes supply because the base version
 * throws. After release the pointer is null, and IsDisposed and IsNULL both report that. Two
 * wrappers over one native object are equal and share a hash code.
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

    public abstract class NativeTranslationBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe Plate_GlobalTranslationConstraint* _NativeInstance = null;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Lets the caller choose ownership; with false, this wrapper never frees the native
        /// object.
        /// </summary>
        public unsafe NativeTranslationBase(Plate_GlobalTranslationConstraint* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Owns the native object by default, so Dispose or the finalizer will delete it.
        /// </summary>
        public unsafe NativeTranslationBase(Plate_GlobalTranslationConstraint* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        /// <summary>
        /// Does nothing once the pointer is null, so repeated Dispose calls are harmless. Whether
        /// or not it deleted anything, it drops ownership and the pointer.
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
        /// differs, then replaced.
        /// </summary>
        public unsafe void SetInstance(Plate_GlobalTranslationConstraint* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        [Browsable(false), XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                // The KeepAlive after the read prevents the finalizer from freeing the native
                // object before the getter returns.
                IntPtr zero = new IntPtr((void*)this._NativeInstance);
                IntPtr ptr = zero;
                GC.KeepAlive(this);
                return ptr;
            }
            set
            {
                Plate_GlobalTranslationConstraint* pointer;
                IntPtr ptr = value;
                if (ptr == IntPtr.Zero)
                {
                    pointer = null;
                }
                else
                {
                    pointer = (Plate_GlobalTranslationConstraint*)((void*)ptr);
                }
                // Assigning deletes the current native object first, when this wrapper owns it and
                // the new pointer differs; zero just releases it, when this wrapper owns it.
                if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = pointer;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Maps zero to null and reinterprets any other address unchanged.
        /// </summary>
        public static unsafe Plate_GlobalTranslationConstraint* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return (Plate_GlobalTranslationConstraint*)((void*)intPtr);
        }

        /// <summary>
        /// Returns null here; derived wrappers override it.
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

        [XmlIgnore, Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int num;
                // True for any wrapper whose pointer is null, whether it was released or
                // constructed empty.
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
            // Accepts obj only if it has this wrapper's runtime type or a subtype of it, then
            // compares native addresses.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == ((NativeTranslationBase) obj)._NativeInstance;
            }
            return false;
        }

        /// <summary>
        /// Derived from the native address, matching how Equals decides equality.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }

        /// <summary>
        /// A derived class must override this; otherwise, releasing an owning wrapper throws.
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
        /// After an explicit release, finalization is suppressed, so Dispose(false) is not
        /// repeated.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Deletes the native object only if the wrapper still holds and owns it when collected.
        /// </summary>
        ~NativeTranslationBase()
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
