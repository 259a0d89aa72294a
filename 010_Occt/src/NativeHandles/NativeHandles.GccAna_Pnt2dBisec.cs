/*
 * Manages a raw pointer to a native GccAna_Pnt2dBisec and frees it when the wrapper owns it.
 * Dispose and the finalizer call _Dispose, while SetInstance and the NativeInstancePtr setter swap
 * the pointer. Each of these reaches DeleteInstance only while the ownership flag is set.
 * Pnt2dBisecWrapper overrides the throwing DeleteInstance with a single native call, then nulls
 * the pointer so that IsDisposed becomes true.
 */
namespace NativeHandles
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using opencascade;

    ///<summary>这个包定义在两个元素之间求直线的二维计算。这两个元素是来自几何计算包的点。 直线: - 将用一条或两条边界来计算。 第一次计算结果总是解析结果。 计算所有结果。</summary>
    public unsafe abstract class Pnt2dBisecWrapperBase : System.IDisposable, System.ICloneable
    {


        #region -------------------------------------------- Field Variable -------------------------------------------
        /// <summary>
        /// Null stands for no object. Every release path ends by setting it back to null.
        /// </summary>
        [XmlIgnore]
        protected global::GccAna_Pnt2dBisec* _NativeInstance;

        /// <summary>
        /// Records whether this wrapper is responsible for freeing the native object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        #endregion



        /// <summary>
        /// Other code can take over the object by clearing this before Dispose. The wrapper then
        /// drops the pointer without freeing it.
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
        /// The caller chooses ownership. Pass true only when nothing else will free the object.
        /// </summary>
        public Pnt2dBisecWrapperBase(global::GccAna_Pnt2dBisec* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            this._DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// Ownership defaults to true.
        /// </summary>
        public Pnt2dBisecWrapperBase(global::GccAna_Pnt2dBisec* instance)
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
        /// Once the pointer is null, the whole body is skipped, so calling it twice is harmless.
        /// DeleteInstance still needs the live pointer, so it runs before the field is cleared.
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
        /// The previous object is released only when this wrapper owns it
        /// and the new pointer differs.
        /// </summary>
        public void SetInstance(global::GccAna_Pnt2dBisec* instance)
        {
            // The ownership flag survives the swap, so a wrapper that owned the old object goes on
            // to own the new one.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        [Browsable(false)]
        [XmlIgnore]
        public IntPtr NativeInstancePtr
        {
            // Reads the address under KeepAlive so the finalizer cannot release the object while
            // the read is in progress.
            get
            {
                IntPtr result = new IntPtr(_NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
            // Zero becomes null. The old object is released, when this wrapper owns it and the new
            // pointer differs, before the new one is stored.
            set
            {
                global::GccAna_Pnt2dBisec* ptr;
                IntPtr ptr2 = value;
                if (ptr2 == IntPtr.Zero)
                {
                    ptr = ((global::GccAna_Pnt2dBisec*)0);
                }
                else
                {
                    ptr = ((global::GccAna_Pnt2dBisec*)ptr2.ToPointer());
                }
                if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
                _NativeInstance = ptr;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Converts without taking ownership. Zero maps to a null pointer.
        /// </summary>
        public static global::GccAna_Pnt2dBisec* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)

            {
                return (((global::GccAna_Pnt2dBisec*)0));
            }
            return ((global::GccAna_Pnt2dBisec*)intPtr.ToPointer());
        }
        #endregion


        /// <summary>
        /// Returns null here. Pnt2dBisecWrapper subclasses override it to produce a copy.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }
        /// <summary>
        /// Same value as IsDisposed.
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
        /// Driven only by whether the stored pointer is null.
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
        /// Returns false for null and for objects of other types. Otherwise it compares the two
        /// stored addresses.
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
                if (_NativeInstance == ((Pnt2dBisecWrapperBase)obj)._NativeInstance)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion



        #region GetHashCode
        /// <summary>
        /// Hashes by address, the same key that Equals compares.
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
        /// The argument is ignored, so the finalizer and Dispose behave identically.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            _DisposeFunction();
        }

        /// <summary>
        /// Calling SuppressFinalize after the release skips the finalizer, which would find a null
        /// pointer anyway.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees an owned object if the wrapper is collected without Dispose having been called.
        /// </summary>
        ~Pnt2dBisecWrapperBase()
        {
            Dispose(false);
        }
        #endregion
        #endregion

        #region -------------------------------------------- DeleteInstance -------------------------------------------
        /// <summary>
        /// Throws instead of freeing. Pnt2dBisecWrapper replaces it.
        /// </summary>
        protected virtual void DeleteInstance()
        {
            throw new System.Exception("必须自己实现销毁内存!");
        }
        #endregion
    }

    ///<summary>这个包定义在两个元素之间求直线的二维计算。这两个元素是来自几何计算包的点。 直线: - 将用一条或两条边界来计算。 第一次计算结果总是解析结果。 计算所有结果。</summary>
    unsafe public abstract partial class Pnt2dBisecWrapper : Pnt2dBisecWrapperBase
    {
        #region ReleaseUnManagedResources
        /// <summary>
        /// Hands the whole object to Module1.bpiv and then clears the field. A null pointer makes
        /// this a no-op.
        /// </summary>
        protected override void DeleteInstance()
        {
            global::GccAna_Pnt2dBisec* ptr = _NativeInstance;
            if (ptr != null)
            {
                Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
        #endregion
    }



}
