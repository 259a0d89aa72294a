/*
 * Holds one raw GC_MakeTranslation pointer, and the _DeleteOnFinalize flag decides whether this
 * wrapper releases it. Dispose() and the finalizer both lead to ReleaseNative, which calls the
 * virtual DeleteInstance only for a non-null, owned pointer, then clears pointer and flag so
 * further calls are no-ops. The base DeleteInstance throws, so an owning wrapper relies on a
 * subclass override. SetInstance and the NativeInstancePtr setter replace the pointer and delete
 * an owned previous one first. Equals and GetHashCode work on the pointer value rather than on the
 * wrapper object.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NativeHandles
{ 
    public abstract class TranslationWrapperBase : IDisposable, ICloneable
    {
        /// <summary>
        /// A null value marks the wrapper as released or never set; IsDisposed reads this field.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::GC_MakeTranslation* _NativeInstance;
        /// <summary>
        /// True sends release through DeleteInstance; false leaves the native object alone, as in
        /// the clones the subclasses build with false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// Ownership is the caller's choice; false means this wrapper never deletes the pointer.
        /// </summary>
        public unsafe TranslationWrapperBase(global::GC_MakeTranslation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Owns the pointer by default, so disposal or finalization deletes it.
        /// </summary>
        public unsafe TranslationWrapperBase(global::GC_MakeTranslation* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        /// <summary>
        /// Does its work once: after it the pointer is null, so IsDisposed makes a repeat Dispose
        /// or the finalizer skip it. The flag is cleared as well, so a later SetInstance stores an
        /// unowned pointer unless DeleteOnFinalize is set again.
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
        public unsafe void SetInstance(global::GC_MakeTranslation* instance)
        {
            // The flag is not reset, so the new pointer inherits ownership and is deleted when
            // this wrapper is released.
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
                // Keeps the wrapper reachable until the address is copied, so finalization cannot
                // release the object during the read.
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                IntPtr zero = value;
                global::GC_MakeTranslation* instance;
                if (zero == System.IntPtr.Zero)
                {
                    instance = null;
                }
                else
                {
                    instance = (global::GC_MakeTranslation*)((void*)zero);
                }
                // The old native object is deleted before the new pointer is stored, only
                // when this wrapper owns it and the new pointer differs.
                if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = instance;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Plain reinterpretation of the address with no validation and no ownership change;
        /// IntPtr.Zero gives null.
        /// </summary>
        public static unsafe global::GC_MakeTranslation* To(System.IntPtr intPtr)
        {
            bool flag = intPtr == System.IntPtr.Zero;
            global::GC_MakeTranslation* result;
            if (flag)
            {
                result = null;
            }  
            else 
            {
                result = (global::GC_MakeTranslation*)((void*)intPtr);
            }
            return result;
        }
        /// <summary>
        /// Yields null here; overriding subclasses return a wrapper that shares the pointer without
        /// owning it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// Mirrors IsDisposed, so a released pointer and one never set both count as null.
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
        /// True as soon as the pointer is null, from release, SetInstance(null), a zero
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
        /// Setting this after construction moves the duty to delete: false hands it to another
        /// holder, true takes it on.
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
        /// Pointer identity decides equality, so a clone equals its source; obj must be this
        /// runtime type or a subtype, so base-versus-derived comparisons hold in one direction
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
                    result = (this._NativeInstance == ((TranslationWrapperBase)obj)._NativeInstance);
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Keeps the low 32 bits of the pointer: 0x100000010 and 0x10 both hash to 16, so distinct
        /// pointers can share a hash.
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
        /// Called while the wrapper owns its pointer, from ReleaseNative, SetInstance and the
        /// NativeInstancePtr setter; the overrides in this namespace null _NativeInstance once
        /// done.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// disposing does not alter the work; explicit disposal and finalization release
        /// identically.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.ReleaseNative();
        }

        /// <summary>
        /// SuppressFinalize skips the finalizer, which would only find a null pointer.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases an owned pointer that was never disposed, on the finalizer thread.
        /// </summary>
        ~TranslationWrapperBase()
        {
            this.Dispose(false);
        }
    }
}
