/*
 * Keeps a native GccEnt_BadQualifier pointer alongside a flag that says whether the wrapper frees
 * it. Dispose runs _Dispose, and SetInstance or the NativeInstancePtr setter replace the pointer.
 * Each of these calls DeleteInstance only while the flag is set, and the base DeleteInstance
 * throws. This class has no finalizer, so release here happens through explicit calls.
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
    /// Base for the BadQualifier wrappers. It supplies ownership, disposal and identity by address.
    /// </summary>
    public unsafe abstract class BadQualifierWrapperBase : System.IDisposable, System.ICloneable
    {


        #region -------------------------------------------- Field Variable -------------------------------------------
        /// <summary>
        /// A null value marks the wrapper as empty, and IsDisposed reads it directly.
        /// </summary>
        [XmlIgnore]
        protected global::GccEnt_BadQualifier* _NativeInstance;

        /// <summary>
        /// When false, Dispose and pointer swaps leave the native object alone.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion



        /// <summary>
        /// Clearing this transfers responsibility for the object to other code before the wrapper
        /// is disposed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        {
            get { return _DeleteOnFinalize; }
            set { _DeleteOnFinalize = value; }
        }

        #region -------------------------------------------- Constructor -------------------------------------------
        /// <summary>
        /// Pass false to wrap an object whose lifetime is managed elsewhere.
        /// </summary>
        public BadQualifierWrapperBase(global::GccEnt_BadQualifier* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Assumes this wrapper owns the object.
        /// </summary>
        public BadQualifierWrapperBase(global::GccEnt_BadQualifier* instance)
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
        /// Skips everything once the pointer is null, so a second Dispose is a no-op.
        /// DeleteInstance runs while the pointer is still set, because it needs that pointer.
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
        /// Releases the old object only when this wrapper owns it and the new pointer
        /// differs, then stores the new pointer.
        /// </summary>
        public void SetInstance(global::GccEnt_BadQualifier* instance)
        {
            // The ownership flag is not changed, so ownership moves to the new pointer. Passing
            // the current pointer frees nothing.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive keeps the wrapper from being finalized until the address has been copied
            // out.
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            // Zero becomes null. The old object is released, when this wrapper owns it and the new
            // pointer differs, before the swap.
            set
            {
                global::GccEnt_BadQualifier* ptr;
                IntPtr ptr2 = value;
                if (ptr2 == IntPtr.Zero)
                {
                    ptr = ((global::GccEnt_BadQualifier*)0);
                }
                else
                {
                    ptr = ((global::GccEnt_BadQualifier*)ptr2.ToPointer());
                }
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Zero becomes a null pointer, and any other value is cast without any ownership change.
        /// </summary>
        public static global::GccEnt_BadQualifier* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)

            {
                return (((global::GccEnt_BadQualifier*)0));
            }
            return ((global::GccEnt_BadQualifier*)intPtr.ToPointer());
        }
        #endregion


        /// <summary>
        /// Returns null at this level. Occt.GccEnt_BadQualifier overrides it.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// Forwards to IsDisposed.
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
        /// True while the stored pointer is null, including when the wrapper was built over null.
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
        /// True only when obj is of this wrapper's runtime type, or a type derived from it, and
        /// holds the same address.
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
                if (_NativeInstance == ((BadQualifierWrapperBase)obj)._NativeInstance)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion



        #region GetHashCode
        /// <summary>
        /// Uses the address cast to int, so wrappers that Equals treats as equal share a hash.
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
        /// Runs the same release regardless of the flag that is passed.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            _DisposeFunction();
        }

        /// <summary>
        /// Releases first, then asks the runtime not to finalize this wrapper.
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
        /// Throws, so an owning wrapper needs a subclass that overrides this before it is disposed
        /// or swapped.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        #endregion
    }



}
