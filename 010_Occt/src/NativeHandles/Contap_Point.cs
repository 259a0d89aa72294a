namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    #region Classes

    /// <summary>
    /// Base class for  Occt.Contap_Point.
    /// </summary>
    public abstract class NativePointBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native instance pointer, return the pointer of this instance.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Contap_Point* _NativeInstance;

        /// <summary>
        /// True when this wrapper owns the native point and must destroy it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Initialize Occt.Contap_Point-derived class.
        /// </summary>
        public unsafe NativePointBase(global::Contap_Point* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // deleteOnFinalize false leaves freeing to whoever created the native point.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initialize Occt.Contap_Point-derived class with default marshal inited instance.
        /// </summary>
        public unsafe NativePointBase(global::Contap_Point* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        private void __Finalize()
        {
            this.__FinalizeImp();
        }

        /// <summary>
        /// Runs once per live pointer; clearing it makes IsDisposed true so later calls do nothing.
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
        public unsafe void SetInstance(global::Contap_Point* instance)
        {
            // Destroys the current point before storing the new one, only when owned and different.
            if (this._DeleteOnFinalize && instance != this._NativeInstance)
            {
                this.DeleteInstance();
            }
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
            // Zero leaves the wrapper disposed; the previous point is destroyed first when owned
            // and different.
            set {
                IntPtr val = value;
                var rval = val == IntPtr.Zero ? null : (global::Contap_Point*)val.ToPointer();
                if (this._DeleteOnFinalize && rval != this._NativeInstance) this.DeleteInstance();
                this._NativeInstance = rval;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convert IntPtr pointer to native Contap_Point pointer.
        /// </summary>
        /// <param name="intPtr">IntPtr pointer</param>
        /// <returns>Native Contap_Point pointer</returns>
        public static unsafe global::Contap_Point* To(IntPtr intPtr)
        {
            var __retVal = intPtr == IntPtr.Zero ? null : (global::Contap_Point* )intPtr.ToPointer();
            return __retVal;
        }

        /// <summary>
        /// Return a copy of this Contap_Point instance, full memory copy, if cloned failed, return null.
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

            // Equality is identity of the native point, restricted to this wrapper's type and its
            // subtypes.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == (obj as NativePointBase)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Return the hash code of this instance
        /// </summary>
        /// <returns>Hash code</returns>
        public override unsafe int GetHashCode()
        {
            // Truncates the address to 32 bits on 64-bit processes.
            return (int)(long)this._NativeInstance;
        }

        /// <summary>
        /// Throws unless overridden with the native destructor call.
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

        ~NativePointBase()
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
    /// Default marshal class for Occt.Contap_Point.
    /// </summary>
    public abstract partial class PointHandle : NativePointBase
    {

        protected override unsafe void DeleteInstance()
        {
            var _native = this._NativeInstance;
            if (!(_native == null))
            {
                // Uses the type's own destroy routine with flag 1U, unlike the transition and
                // intersection point wrappers; the field is nulled to avoid a second destroy.
                Module1.Contap_Point_Destroy((global::Contap_Point*)_native, 1U);
                this._NativeInstance = null;
            }
        }
    }

    #endregion

}
