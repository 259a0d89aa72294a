/*
 * Wraps a pointer to a native GccAna_NoSolution together with a flag that says whether the wrapper
 * must free it. Releasing goes through _Dispose or a pointer swap, and each path calls
 * DeleteInstance only while that flag is set. DeleteInstance throws here, so an owning wrapper can
 * be released without error only through a subclass that overrides it. No finalizer is declared in
 * this class, so release here is driven by an explicit Dispose or a pointer swap.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using opencascade;

    ///<summary>此异常类型通过完美命中机制叠加产生的问题实例进行实例化。 例如： llissol::Perform和mccissol::Perform Methods异常NoSolution</summary>
    public unsafe abstract class NoSolutionWrapperBase : System.IDisposable, System.ICloneable
    {



        #region -------------------------------------------- Field Variable -------------------------------------------
        /// <summary>
        /// Stays null from Dispose onward. The release paths and IsDisposed test this field and
        /// nothing else.
        /// </summary>
        [XmlIgnore]
        protected global::GccAna_NoSolution* _NativeInstance;

        /// <summary>
        /// When this is false, Dispose and pointer swaps never call DeleteInstance.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion



        /// <summary>
        /// Turning this off before disposing hands the object over, so it is left alive while the
        /// wrapper forgets it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        #region -------------------------------------------- Constructor -------------------------------------------
        /// <summary>
        /// When the native object belongs to other code, pass false so this wrapper never releases
        /// it.
        /// </summary>
        public NoSolutionWrapperBase(global::GccAna_NoSolution* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        public NoSolutionWrapperBase(global::GccAna_NoSolution* instance)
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
        /// Acts only while a pointer is held, so repeated Dispose calls do nothing. The ownership
        /// flag is cleared together with the pointer, so a later SetInstance leaves the new object
        /// unowned.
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
        /// Releases the old object only when this wrapper owns it and the new
        /// pointer differs, then adopts the new pointer.
        /// </summary>
        public void SetInstance(global::GccAna_NoSolution* instance)
        {
            // If this wrapper owned the old object, it also owns the new one, because the flag is
            // not touched. Storing the pointer it already holds frees nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // The address comes back as a plain IntPtr, with zero meaning empty. KeepAlive holds
            // the wrapper until it has been read.
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            // A zero value leaves the wrapper reporting IsDisposed. The old object is
            // released, when this wrapper owns it and the new pointer differs, before the
            // swap.
            set
            {
                global::GccAna_NoSolution* ptr;
                IntPtr ptr2 = value;
                if (ptr2 == IntPtr.Zero)
                {
                    ptr = ((global::GccAna_NoSolution*)0);
                }
                else
                {
                    ptr = ((global::GccAna_NoSolution*)ptr2.ToPointer());
                }
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Maps IntPtr.Zero to a null pointer and passes any other value through as a typed
        /// pointer.
        /// </summary>
        public static global::GccAna_NoSolution* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)

            {
                return (((global::GccAna_NoSolution*)0));
            }
            return ((global::GccAna_NoSolution*)intPtr.ToPointer());
        }
        #endregion


        /// <summary>
        /// Returns null here. The Occt subclass overrides it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// Mirrors IsDisposed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]

        public virtual bool IsNULL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return IsDisposed;
            }
        }
        /// <summary>
        /// Reports true whenever the stored pointer is null, including for a wrapper that was
        /// created over null.
        /// </summary>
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
        /// Succeeds only for an object of this wrapper's runtime type, or of a type derived from
        /// it, that holds the same address.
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
                if (_NativeInstance == ((NoSolutionWrapperBase)obj)._NativeInstance)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion



        #region GetHashCode
        /// <summary>
        /// The address cast to int. For example, a pointer at 0x2000 hashes to 8192, so wrappers
        /// that are equal also hash alike.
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
        /// Whatever flag is passed in, this runs the same release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            _DisposeFunction();
        }

        /// <summary>
        /// Releases first, then tells the runtime not to finalize this wrapper.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
        #endregion

        #region -------------------------------------------- DeleteInstance -------------------------------------------
        /// <summary>
        /// Throws instead of releasing, so a subclass must override it before an owning wrapper is
        /// disposed or swapped.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        #endregion
    }



}
