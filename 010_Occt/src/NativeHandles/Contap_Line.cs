namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Xml.Serialization;

    #region Classes

    /// <summary>
    /// Base class for  Contap_Line wrappers.
    /// </summary>
    public abstract class NativeLineBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native instance pointer, return the pointer of this instance.
        /// </summary>
        [XmlIgnore]
        protected unsafe global::Contap_Line* _NativeInstance;

        /// <summary>
        /// True when this wrapper owns the native line and must destroy it.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// Initialize Contap_Line-derived class.
        /// </summary>
        public unsafe NativeLineBase(global::Contap_Line* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // deleteOnFinalize false leaves destruction to the native owner of the line.
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Initialize Contap_Line-derived class with default marshal inited instance.
        /// </summary>
        public unsafe NativeLineBase(global::Contap_Line* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }


        private void __Finalize()
        {
            this.__FinalizeImp();
        }

        /// <summary>
        /// Runs once per live pointer and then clears it, so repeated Dispose calls are no-ops.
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
        public unsafe void SetInstance(global::Contap_Line* instance)
        {
            // The current line is destroyed before the new pointer is stored, when this
            // wrapper owns it and the pointer differs.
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
            // Zero leaves the wrapper disposed; the previous line is destroyed first when this
            // wrapper owns it and the pointer differs.
            set {
                IntPtr val = value;
                var rval = val == IntPtr.Zero ? null : (global::Contap_Line*)val.ToPointer();
                if (this._DeleteOnFinalize && rval != this._NativeInstance)
                {
                    this.DeleteInstance();
                }
                this._NativeInstance = rval;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Convert IntPtr pointer to native Contap_Line pointer.
        /// </summary>
        /// <param name="intPtr">IntPtr pointer</param>
        /// <returns>Native Contap_Line pointer</returns>
        public static unsafe global::Contap_Line* ToNative(IntPtr intPtr)
        {
            var __retVal = intPtr == IntPtr.Zero ? null : (global::Contap_Line* )intPtr.ToPointer();
            return __retVal;
        }

        /// <summary>
        /// Return a copy of this Contap_Line instance, full memory copy, if cloned failed, return null.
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

            // Equal only when both wrappers point at the same native line.
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return this._NativeInstance == (obj as NativeLineBase)._NativeInstance;
            }

            return false;
        }

        /// <summary>
        /// Return the hash code of this instance
        /// </summary>
        /// <returns>Hash code</returns>
        public override unsafe int GetHashCode()
        {
            // The address cut to 32 bits on 64-bit processes; equal wrappers hash alike.
            return (int)(long)this._NativeInstance;
        }

        /// <summary>
        /// Throws unless a subclass supplies the native destroy call.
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

        ~NativeLineBase()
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
    /// Default marshal class for Contap_Line.
    /// </summary>
    public abstract partial class ContapLineHandle : NativeLineBase
    {

        protected override unsafe void DeleteInstance()
        {
            var _native = this._NativeInstance;
            if (!(_native == null))
            {
                // Destroys through the line's own routine with flag 1U, then nulls the field so it
                // happens once.
                Module1.Contap_Line_Destroy((global::Contap_Line*)_native, 1U);
                this._NativeInstance = null;
            }
        }
    }

    #endregion

}
