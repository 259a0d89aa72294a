namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds a raw native sweep-prism pointer together with a flag that says whether this wrapper
    /// frees it. The pointer enters through a constructor, SetInstance or NativeInstancePtr. It
    /// leaves through ReleaseInstance, which both Dispose and the finalizer call by way of
    /// Dispose(bool). The actual freeing is left to an override of DeleteInstance, since the base
    /// version throws. Equals and GetHashCode use the native address, so any two wrappers around
    /// one pointer are equal.
    /// </summary>
    public abstract class NativeSweepBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected unsafe BRepSweep_Prism* _NativeInstance;
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        public unsafe NativeSweepBase(BRepSweep_Prism* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// With no flag given, the wrapper owns the pointer and frees it when disposed or
        /// finalized.
        /// </summary>
        public unsafe NativeSweepBase(BRepSweep_Prism* instance)
        {
            this._NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }

        private unsafe void ReleaseInstance()
        {
            // A null pointer skips everything, so repeated Dispose calls and a later finalizer run
            // are harmless.
            if (!IsDisposed) {
                if (_DeleteOnFinalize) {
                    this.DeleteInstance();
                }
                // Reset even for a non-owning wrapper, leaving one uniform empty state.
                _DeleteOnFinalize = false;
                _NativeInstance = (BRepSweep_Prism*) 0;
            }
        }

        /// <summary>
        /// Deletes the held object first, only when this wrapper owns it and the new pointer
        /// differs, and then adopts the new pointer.
        /// </summary>
        public unsafe void SetInstance(BRepSweep_Prism* instance)
        {
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
            // Ownership is not changed here, so an owning wrapper takes over responsibility for
            // freeing the new pointer.
            _NativeInstance = instance;
        }

        /// <summary>
        /// The setter frees the previous native object before storing the new address, only when
        /// this wrapper owns it and the new pointer differs.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr returnValue = new IntPtr(_NativeInstance);
                // Prevents the finalizer from freeing the native object before the address has
                // been copied out.
                GC.KeepAlive(this);
                return returnValue;
            }
            set
            {
                BRepSweep_Prism* handle1;
                IntPtr value2 = value;
                // IntPtr.Zero becomes a null pointer, which makes the wrapper read as disposed.
                if (value2 == IntPtr.Zero) {
                    handle1 = (BRepSweep_Prism*) 0;
                } else {
                    handle1 = (BRepSweep_Prism*) value2.ToPointer();
                }
                if (this._DeleteOnFinalize && handle1 != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = handle1;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Typed view of an address with no change of ownership; zero yields a null pointer.
        /// </summary>
        public static unsafe BRepSweep_Prism* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero) { return (BRepSweep_Prism*) 0; }
            return (BRepSweep_Prism*) intPtr.ToPointer();
        }

        /// <summary>
        /// Base version returns null; derived wrappers override it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual unsafe bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when the pointer is null, for any of the reasons it can be null.
                return (null == this || null == _NativeInstance) ? true : false;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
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
            if (object.ReferenceEquals(null, obj)) {
                GC.KeepAlive(this);
                return false;
            }

            // Only objects of this wrapper's runtime type, or types derived from it, can match;
            // then the two native addresses decide.
            if (base.GetType().IsInstanceOfType(obj)) {
                GC.KeepAlive(this);
                return (_NativeInstance == (((NativeSweepBase) obj)._NativeInstance)) ? true : false;
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // Mirrors Equals by hashing the native address; a null pointer gives 0.
            return (int) _NativeInstance;
        }

        /// <summary>
        /// Invoked only for an owned pointer. Derived classes must override it to free the memory,
        /// because this version throws.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release does not depend on disposing, so explicit disposal and finalization behave
            // the same.
            ReleaseInstance();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Once released explicitly, the finalizer would find nothing to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        ~NativeSweepBase()
        {
            // Frees an owned pointer that was never disposed explicitly.
            this.Dispose(false);
        }

        public enum InitMode : int
        {
            Uninitialized,
        }
    }
}
