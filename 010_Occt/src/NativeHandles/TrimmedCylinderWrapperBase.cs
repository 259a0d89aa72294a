/*
 * Holds one raw GC_MakeTrimmedCylinder pointer, and _DeleteOnFinalize records whether this wrapper
 * is the one to release it. Dispose() and the finalizer share ReleaseNative, which calls the
 * virtual DeleteInstance only for a non-null owned pointer and then nulls the pointer and clears
 * the flag, so repeats do nothing. The base DeleteInstance throws, so an owning wrapper depends on
 * a subclass override. SetInstance and the NativeInstancePtr setter swap in a new pointer after
 * deleting an owned old one. Equality and hashing are based on the pointer value.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{
    public abstract class TrimmedCylinderWrapperBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value means released or never assigned, which is what IsDisposed reports.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::GC_MakeTrimmedCylinder* _NativeInstance;
        /// <summary>
        /// Set means release calls DeleteInstance; clear means the native object is left to another
        /// holder, as with the subclasses' clones created with false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Ownership is chosen by the caller; false keeps this wrapper from ever deleting the
        /// pointer.
        /// </summary>
        public unsafe TrimmedCylinderWrapperBase(global::GC_MakeTrimmedCylinder* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership, so the pointer is deleted on disposal or finalization.
        /// </summary>
        public unsafe TrimmedCylinderWrapperBase(global::GC_MakeTrimmedCylinder* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        /// <summary>
        /// Acts once per pointer: afterwards the pointer is null and IsDisposed makes repeat
        /// Dispose calls and the finalizer skip the body. The cleared flag leaves any pointer
        /// stored later by SetInstance unowned unless DeleteOnFinalize is turned back on.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            bool flag = !this.IsDisposed;
            if (flag)
            {
                bool deleteOnFinalize = this._DeleteOnFinalize;
                if (deleteOnFinalize)
                {
                    this.DeleteInstance();
                }
                this._DeleteOnFinalize = false;
                this._NativeInstance = null;
            }
        }
        /// <summary>
        /// The old instance is deleted only when this wrapper owns it and the new pointer
        /// differs.
        /// </summary>
        public unsafe void SetInstance(global::GC_MakeTrimmedCylinder* instance)
        {
            // Ownership is kept across the swap, so the new pointer will be deleted when this
            // wrapper is released.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public unsafe global::System.IntPtr NativeInstancePtr
        {
            get
            {
                System.IntPtr intPtr = new System.IntPtr((void*)this._NativeInstance);
                global::System.IntPtr result = intPtr;
                // Keeps this wrapper reachable until the address has been copied, so finalization
                // cannot free the object mid-read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntPtr zero = value;
                global::GC_MakeTrimmedCylinder* instance;
                if (zero == System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::GC_MakeTrimmedCylinder*)((void*)zero);
                }
                // The previous native object is deleted before the new pointer is stored,
                // only when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts the address with no check and no ownership; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe global::GC_MakeTrimmedCylinder* To(System.IntPtr intPtr)
        {
            bool flag = intPtr == System.IntPtr.Zero;
            global::GC_MakeTrimmedCylinder* result;
            if (flag)
            {
                result = null;
            }  
            else 
            {
                result = (global::GC_MakeTrimmedCylinder*)((void*)intPtr);
            }
            return result;
        }
        /// <summary>
        /// Base version gives null; the subclass override returns a non-owning wrapper of the same
        /// pointer.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// Same result as IsDisposed, so both released and never-set pointers read as null.
        /// </summary>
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
        /// <summary>
        /// True whenever the pointer is null: after release, SetInstance(null), a zero
        /// NativeInstancePtr or a null constructor argument.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return null == this || null == this._NativeInstance;
            }
        }
        /// <summary>
        /// Altering it after construction changes which holder deletes the pointer: false leaves it
        /// to another, true assigns it here.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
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
        /// <summary>
        /// Equality is pointer identity, so a clone equals its source; obj must be this runtime
        /// type or a subtype, so a base wrapper and a derived one compare equal in one direction
        /// only.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            bool flag = object.ReferenceEquals(null, obj);
            bool result;
            if (flag)
            {
                GC.KeepAlive(this);
                result = false;
            }
            else
            {
                bool flag2 = base.GetType().IsInstanceOfType(obj);
                if (flag2)
                {
                    GC.KeepAlive(this);
                    result = (this._NativeInstance == ((TrimmedCylinderWrapperBase)obj)._NativeInstance);
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Only the low 32 bits survive: 0x100000010 and 0x10 both give 16, so different pointers
        /// may collide while equal ones always agree.
        /// </summary>
        public override unsafe int GetHashCode()
        {
            return (int)this._NativeInstance;
        }
        public enum InitMode
        {
            Uninitialized
        }
        /// <summary>
        /// Runs for an owned pointer via ReleaseNative, SetInstance and the NativeInstancePtr
        /// setter; the overrides in this namespace null _NativeInstance after releasing.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing has no effect on the outcome; explicit and finalizer release are the same.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// SuppressFinalize cancels the finalizer, which would now see a null pointer and do
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases an owned, undisposed pointer on the finalizer thread.
        /// </summary>
        ~TrimmedCylinderWrapperBase()
        {
            this.Dispose(false);
        }
    }
}
