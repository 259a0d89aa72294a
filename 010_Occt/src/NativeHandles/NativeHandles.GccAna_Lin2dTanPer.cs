/*
 * Wraps a raw pointer to a native GccAna_Lin2dTanPer so that managed code can hold it and decide
 * when it is freed. An ownership flag controls release. Dispose, the finalizer, SetInstance and
 * the NativeInstancePtr setter reach DeleteInstance only while that flag is set. The base
 * DeleteInstance throws, so freeing depends on the override in Lin2dTanPerWrapper, which hands the
 * pointer to two native calls. A null pointer is the one state that means empty or disposed, and
 * IsDisposed, Equals and GetHashCode all read that pointer.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using opencascade;

    /// <summary>
    /// Holds the pointer and the ownership state, and leaves the actual release to subclasses
    /// through DeleteInstance.
    /// </summary>
    public unsafe abstract class Lin2dTanPerWrapperBase : System.IDisposable, System.ICloneable
    {

        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL
        {
            get
            {
                return IsDisposed;
            }
        }

        #region -------------------------------------------- Field Variable -------------------------------------------
        /// <summary>
        /// Null means there is no native object. Both _Dispose and the derived DeleteInstance reset
        /// it to null, so a second release attempt finds nothing to free.
        /// </summary>
        [XmlIgnore]
        protected global::GccAna_Lin2dTanPer* _NativeInstance;

        /// <summary>
        /// When true, releasing this wrapper frees the native object. When false, releasing only
        /// forgets the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion



        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        #region -------------------------------------------- Constructor -------------------------------------------
        /// <summary>
        /// Pass false for an object that is owned elsewhere, so disposing this wrapper leaves that
        /// object alive.
        /// </summary>
        public Lin2dTanPerWrapperBase(global::GccAna_Lin2dTanPer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        public Lin2dTanPerWrapperBase(global::GccAna_Lin2dTanPer* instance)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = true;
        }
        #endregion   




        #region -------------------------------------------- Destructor -------------------------------------------
        private void _DisposeFunction()
        {
            _Dispose();
        }
        /// <summary>
        /// Runs at most once per pointer. After the first pass the pointer is null, IsDisposed is
        /// true and later calls skip everything. Ownership is cleared even when DeleteInstance is
        /// not called, so a wrapper that never owned its object stays non-owning.
        /// </summary>
        private void _Dispose()
        {
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion


        #region -------------------------------------------- Function -------------------------------------------
        #region InstancePtr
        /// <summary>
        /// Frees the current native object first, only when this wrapper owns it and the new
        /// pointer differs, and then adopts the new pointer.
        /// </summary>
        public void SetInstance(global::GccAna_Lin2dTanPer* instance)
        {
            // The ownership flag is left unchanged, so a wrapper that owned the old object now
            // owns the new one as well. Passing the pointer it already holds frees nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive stops the wrapper, and with it the finalizer, from running before the
            // address has been read.
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            // IntPtr.Zero is stored as a null pointer, which makes the wrapper report IsDisposed.
            // The old object is freed, when this wrapper owns it and the new pointer differs,
            // before the new pointer is stored.
            set
            {
                global::GccAna_Lin2dTanPer* ptr;
                IntPtr ptr2 = value;
                if (ptr2 == IntPtr.Zero)
                {
                    ptr = ((global::GccAna_Lin2dTanPer*)0);
                }
                else
                {
                    ptr = ((global::GccAna_Lin2dTanPer*)ptr2.ToPointer());
                }
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        public static global::GccAna_Lin2dTanPer* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)

            {
                return (((global::GccAna_Lin2dTanPer*)0));
            }
            return ((global::GccAna_Lin2dTanPer*)intPtr.ToPointer());
        }
        #endregion


        public virtual object Clone()
        {
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (((this == null) || (IntPtr.Zero == (IntPtr)_NativeInstance)) ? ((byte)1) : ((byte)0)) != 0;
            }
        }

        /// <summary>
        /// Returns true only when obj is an instance of this wrapper's runtime type and both
        /// wrappers hold the same address. Two empty wrappers of that type therefore compare equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        #region equal
        public override bool Equals(object obj)
        {
            if ((object.ReferenceEquals(null, obj)))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (this.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                if (_NativeInstance == ((Lin2dTanPerWrapperBase)obj)._NativeInstance)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion



        #region GetHashCode
        /// <summary>
        /// Casts the address to int, so wrappers that Equals treats as equal get the same hash. For
        /// example, an object at 0x1000 hashes to 4096. In a 64-bit process the cast keeps only the
        /// low 32 bits.
        /// </summary>
        public override int GetHashCode()
        {
            return ((int)_NativeInstance);
        }



        public enum InitMode
        {
            Uninitialized
        }
        #endregion



        #region Dispose
        /// <summary>
        /// The flag argument is not read, so Dispose and the finalizer take the same release path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            _DisposeFunction();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees the native object when the wrapper is collected without Dispose.
        /// </summary>
        ~Lin2dTanPerWrapperBase()
        {
            Dispose(false);
        }
        #endregion
        #endregion

        #region -------------------------------------------- DeleteInstance -------------------------------------------
        /// <summary>
        /// Throws instead of freeing. Any subclass whose wrappers can own an object must override
        /// this.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        #endregion
    }

    unsafe public abstract partial class Lin2dTanPerWrapper : Lin2dTanPerWrapperBase
    {
        #region ReleaseUnManagedResources
        /// <summary>
        /// Passes the pointer to Module1.bbes and then to Module1.bpiv, and only then nulls the
        /// field. When the pointer is already null, nothing is called.
        /// </summary>
        protected override void DeleteInstance()
        {
            global::GccAna_Lin2dTanPer* ptr = _NativeInstance;
            if (ptr != null)
            {
                Module1.bbes(ptr);
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
        #endregion
    }



}
