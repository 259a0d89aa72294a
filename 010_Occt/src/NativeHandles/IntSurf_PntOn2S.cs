namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    #region Classes

    /// <summary>
    /// Base class for  Occt.IntSurf_PntOn2S.
    /// </summary>
    public abstract class PntOn2SHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native instance pointer, return the pointer of this instance.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::IntSurf_PntOn2S* _NativeInstance;

        /// <summary>
        /// True when this wrapper owns the native object and must free it; a borrowed pointer must
        /// be wrapped with false.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Initialize Occt.IntSurf_PntOn2S-derived class.
        /// </summary>
        public unsafe PntOn2SHandleBase(global::IntSurf_PntOn2S* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initialize Occt.IntSurf_PntOn2S-derived class with default marshal inited instance.
        /// </summary>
        public unsafe PntOn2SHandleBase(global::IntSurf_PntOn2S* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        private void __Finalize()
        {
            this.__FinalizeImp();
        }

        /// <summary>
        /// Runs once per live pointer: after it the pointer is null, so IsDisposed turns true and a
        /// second Dispose does nothing. The pointer is cleared even when it was not owned.
        /// </summary>
        private unsafe void __FinalizeImp()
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
        /// Set native handle instance for this instance
        /// </summary>
        /// <param name="instance">Native instance pointer</param>
        public unsafe void SetInstance(global::IntSurf_PntOn2S* instance)
        {
            // The current object is freed before the new pointer is stored, only when this
            // wrapper owns it and the new pointer differs.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// Return native handle instance for this instance  as IntPtr type, return the pointer of this instance.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get {
                IntPtr val = new IntPtr(this._NativeInstance);
                var __retVal = val;
                // Keeps the wrapper reachable until the pointer is read, so a finalizer cannot
                // free the object mid-call.
                GC.KeepAlive(this);
                return __retVal;
            }
            // Zero stores a null pointer, leaving the wrapper disposed; as with SetInstance, the
            // old object is freed first only when this wrapper owns it and the new pointer
            // differs.
            set {
                IntPtr val = value;
                var rval = val == IntPtr.Zero ? null : (global::IntSurf_PntOn2S*)val.ToPointer();
                if (this._DeleteOnFinalize && rval != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = rval;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convert IntPtr pointer to native IntSurf_PntOn2S pointer.
        /// </summary>
        /// <param name="intPtr">IntPtr pointer</param>
        /// <returns>Native IntSurf_PntOn2S pointer</returns>
        public static unsafe global::IntSurf_PntOn2S* To(IntPtr intPtr)
        {
            var __retVal = intPtr == IntPtr.Zero ? null : (global::IntSurf_PntOn2S* )intPtr.ToPointer();
            return __retVal;
        }

        /// <summary>
        /// Return a copy of this IntSurf_PntOn2S instance, full memory copy, if cloned failed, return null.
        /// </summary>
        /// <returns>Cloned object</returns>
        public virtual object Clone()
        {
            return null;
        }


        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get {
                return this.IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                var __retVal = this != null ? this._NativeInstance == null : true;
                return __retVal;
            }
        }

        /// <summary>
        /// Is delete per-object instance on finalize? if true, delete this instance on finalize
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                this._DeleteOnFinalize = value;
            }
        }

        /// <summary>
        /// Check whether equals to specified object
        /// </summary>
        /// <param name="obj">Specified object</param>
        /// <returns>Whether equals</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Two wrappers are equal only when they point at the same native object, not when
            // their contents match; obj must be this wrapper's own type or a subtype of it.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == (obj as PntOn2SHandleBase)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Return the hash code of this instance
        /// </summary>
        /// <returns>Hash code</returns>
        public override unsafe int GetHashCode()
        {
            // On 64-bit the address is truncated to its low 32 bits, so distinct objects can share
            // a hash, but equal wrappers always hash alike.
            return (int)(long)this._NativeInstance;
        }

        /// <summary>
        /// Subclasses must override this; the base throws so a wrapper without a native destructor
        /// fails loudly instead of leaking.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }



        /// <summary>
        /// Dispose this instance
        /// </summary>
        /// <param name="disposing">disposing or being finalized by GC</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same cleanup, so finalization also frees the native object.
            if (disposing)
            {
                this.__Finalize();
			}
			else
            {
                this.__Finalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~PntOn2SHandleBase()
        {
            this.Dispose(false);
        }

        public enum InitMode 
        {
            /// <summary>
            /// Default marshal uninitialized instance, used by custom marshals.
            /// </summary>
            Uninitialized = 0,
        }
    }

    /// <summary>
    /// Default marshal class for Occt.IntSurf_PntOn2S.
    /// </summary>
    public abstract partial class PntOn2SHandle : PntOn2SHandleBase
    {

        protected override unsafe void DeleteInstance()
        {
            var _native = this._NativeInstance;
            if (!(_native == null))
            {
                // Frees the native point through the module's release routine and nulls the field
                // so the free happens at most once.
                Module1.bpiv((void*)_native);
                this._NativeInstance = null;
            }
        }
    }

    #endregion

}
