namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    #region Classes

    /// <summary>
    /// Base class for  Occt.IntSurf_Transition.
    /// </summary>
    public abstract class NativeTransitionBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native instance pointer, return the pointer of this instance.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::IntSurf_Transition* _NativeInstance;

        /// <summary>
        /// True when this wrapper owns the native transition and must free it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Initialize Occt.IntSurf_Transition-derived class.
        /// </summary>
        public unsafe NativeTransitionBase(global::IntSurf_Transition* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initialize Occt.IntSurf_Transition-derived class with default marshal inited instance.
        /// </summary>
        public unsafe NativeTransitionBase(global::IntSurf_Transition* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        private void __Finalize()
        {
            this.__FinalizeImp();
        }

        /// <summary>
        /// Runs once per live pointer: after it the pointer is null, so a repeated Dispose does
        /// nothing. The pointer is cleared even when it was not owned.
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
        public unsafe void SetInstance(global::IntSurf_Transition* instance)
        {
            // The old transition is freed before the new pointer is stored, only when this wrapper
            // owns it and the new pointer differs.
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
                GC.KeepAlive(this);
                return __retVal;
            }
            // Zero leaves the wrapper disposed; the previous object is freed first only when
            // this wrapper owns it and the new pointer differs.
            set {
                IntPtr val = value;
                var rval = val == IntPtr.Zero ? null : (global::IntSurf_Transition*)val.ToPointer();
                if (this._DeleteOnFinalize && rval != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = rval;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convert IntPtr pointer to native IntSurf_Transition pointer.
        /// </summary>
        /// <param name="intPtr">IntPtr pointer</param>
        /// <returns>Native IntSurf_Transition pointer</returns>
        public static unsafe global::IntSurf_Transition* To(IntPtr intPtr)
        {
            var __retVal = intPtr == IntPtr.Zero ? null : (global::IntSurf_Transition* )intPtr.ToPointer();
            return __retVal;
        }

        /// <summary>
        /// Return a copy of this IntSurf_Transition instance, full memory copy, if cloned failed, return null.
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

            // Compares native addresses only: two wrappers of one transition are equal, two
            // equal-valued copies are not.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == (obj as NativeTransitionBase)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Return the hash code of this instance
        /// </summary>
        /// <returns>Hash code</returns>
        public override unsafe int GetHashCode()
        {
            // Truncates the address to 32 bits on 64-bit processes; collisions are possible,
            // consistency with Equals holds.
            return (int)(long)this._NativeInstance;
        }

        /// <summary>
        /// Throws unless a subclass supplies the native free, so a missing override shows up at
        /// dispose time.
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

        ~NativeTransitionBase()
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
    /// Default marshal class for Occt.IntSurf_Transition.
    /// </summary>
    public abstract partial class TransitionHandle : NativeTransitionBase
    {

        protected override unsafe void DeleteInstance()
        {
            var _native = this._NativeInstance;
            if (!(_native == null))
            {
                // Frees through the same release routine the point wrapper uses, then nulls the
                // field to prevent a double free.
                Module1.bpiv((void*)_native);
                this._NativeInstance = null;
            }
        }
    }

    #endregion

}
