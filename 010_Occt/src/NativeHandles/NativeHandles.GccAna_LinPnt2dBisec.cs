/*
 * Holds a raw pointer to a native GccAna_LinPnt2dBisec and frees it through an overridable
 * DeleteInstance when the wrapper owns it. Release is triggered by Dispose, by the finalizer, or
 * by replacing the pointer through SetInstance or NativeInstancePtr, and each of these paths
 * checks the ownership flag first. LinPnt2dBisecWrapper supplies the release, which makes two
 * native calls: one on an address 4 bytes into the object, then one on the object itself. After
 * release the pointer is null, and IsDisposed reports exactly that.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using opencascade;

    ///<summary>这个包定义在两个元素之间求直线的二维计算。这两个元素是来自几何计算包的点和直线。 直线: - 将用一条或两条边界来计算。它可与直线的垂线重合。 第一次计算结果总是解析结果。 计算所有结果。</summary>
    public unsafe abstract class LinPnt2dBisecWrapperBase : System.IDisposable, System.ICloneable
    {

        /// <summary>
        /// Returns whatever IsDisposed returns, so overriding IsDisposed changes both.
        /// </summary>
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
        /// Holds the address of the native object, or null once that object has been released or
        /// handed over. Dispose and the finalizer look only at this field to decide whether work
        /// remains.
        /// </summary>
        [XmlIgnore]
        protected global::GccAna_LinPnt2dBisec* _NativeInstance;

        /// <summary>
        /// Decides whether release frees the native object. _Dispose clears it, so ownership is
        /// never acted on twice.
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
        public LinPnt2dBisecWrapperBase(global::GccAna_LinPnt2dBisec* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Takes ownership by default, so disposing or collecting this wrapper frees the object.
        /// </summary>
        public LinPnt2dBisecWrapperBase(global::GccAna_LinPnt2dBisec* instance)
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
        /// The order matters. DeleteInstance reads the pointer, so it must run before the field is
        /// cleared. The flag and the pointer are reset afterwards whether or not anything was
        /// freed.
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
        /// Releases the current object before storing the new pointer, only when this wrapper
        /// owns it and the new pointer differs.
        /// </summary>
        public void SetInstance(global::GccAna_LinPnt2dBisec* instance)
        {
            // Comparing against the current pointer stops SetInstance(current) from freeing the
            // object it is about to keep. Ownership carries over to the new pointer unchanged.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // KeepAlive stops the wrapper from being finalized while the address is read. The
            // IntPtr returned carries no ownership.
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            // Zero becomes a null pointer. The old object is released first, when this wrapper
            // owns it and the new pointer differs, then the new pointer is stored.
            set
            {
                global::GccAna_LinPnt2dBisec* ptr;
                IntPtr ptr2 = value;
                if (ptr2 == IntPtr.Zero)
                {
                    ptr = ((global::GccAna_LinPnt2dBisec*)0);
                }
                else
                {
                    ptr = ((global::GccAna_LinPnt2dBisec*)ptr2.ToPointer());
                }
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Static and independent of ownership. It only turns a raw IntPtr into a typed pointer,
        /// with zero becoming null.
        /// </summary>
        public static global::GccAna_LinPnt2dBisec* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)

            {
                return (((global::GccAna_LinPnt2dBisec*)0));
            }
            return ((global::GccAna_LinPnt2dBisec*)intPtr.ToPointer());
        }
        #endregion


        public virtual object Clone()
        {
            return null;
        }

        /// <summary>
        /// Becomes true as soon as the pointer is null, whether through Dispose, through
        /// DeleteInstance or through assigning IntPtr.Zero.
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
        /// Compares native addresses, not contents. Two wrappers around the same object are equal
        /// even when only one of them owns it.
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
                if (_NativeInstance == ((LinPnt2dBisecWrapperBase)obj)._NativeInstance)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion



        #region GetHashCode
        /// <summary>
        /// Derives the hash from the address, so wrappers that are equal hash alike.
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
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            _DisposeFunction();
        }

        /// <summary>
        /// Dispose(true) frees or forgets the object first. SuppressFinalize then removes the
        /// wrapper from finalization, so the finalizer does not run the release again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// If the wrapper is collected without Dispose, the object is released through the same
        /// path that Dispose uses.
        /// </summary>
        ~LinPnt2dBisecWrapperBase()
        {
            Dispose(false);
        }
        #endregion
        #endregion

        #region -------------------------------------------- DeleteInstance -------------------------------------------
        /// <summary>
        /// Throws instead of freeing. LinPnt2dBisecWrapper overrides it, and any other subclass
        /// that can own an object must do the same.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        #endregion
    }

    ///<summary>这个包定义在两个元素之间求直线的二维计算。这两个元素是来自几何计算包的点和直线。 直线: - 将用一条或两条边界来计算。它可与直线的垂线重合。 第一次计算结果总是解析结果。 计算所有结果。</summary>
    unsafe public abstract partial class LinPnt2dBisecWrapper : LinPnt2dBisecWrapperBase
    {
        #region ReleaseUnManagedResources
        /// <summary>
        /// Releases in two steps. It first calls Module1.bbeu on the address 4 bytes past the start
        /// of the object, viewed as a NativeSubobject. It then calls Module1.bpiv on the object
        /// itself. The field is nulled last, so IsDisposed reads true afterwards.
        /// </summary>
        protected override void DeleteInstance()
        {
            global::GccAna_LinPnt2dBisec* ptr = _NativeInstance;


            if (ptr != null)
            {
                Module1.bbeu((opencascade.NativeSubobject*)((byte*)ptr + 4));
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
        #endregion
    }



}
