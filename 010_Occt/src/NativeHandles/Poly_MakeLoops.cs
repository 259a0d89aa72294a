/*
 * Wraps a raw pointer to a native Poly_MakeLoops object in a disposable .NET handle that carries
 * an ownership flag. The abstract MakeLoopsBase handles pointer storage, equality and the disposal
 * flow, while the release itself happens in DeleteInstance, which MakeLoopsNativeBase overrides to
 * destroy the native object and return its memory. Dispose, the finalizer, SetInstance and the
 * NativeInstancePtr setter reach that release only while the flag is set. A null pointer field
 * marks the wrapper as disposed, so later disposal attempts find nothing to do.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    ///<summary>
    ///计算连接的外部和孔
    ///</summary>
    // Occt::Poly_MakeLoops
    public abstract class MakeLoopsBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Gives interop code the native address; a disposed wrapper yields IntPtr.Zero.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get 
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                // Holding the wrapper alive past the read prevents the finalizer from releasing
                // the native object while its address is being copied.
                System.GC.KeepAlive(this);
                return ret; 
            }
            set 
            {
                // Setting the pointer frees the current instance via DeleteInstance, only
                // when this wrapper owns it and the new pointer differs. The flag is left
                // unchanged.
                Poly_MakeLoops* ptr;
                var p = (IntPtr)(value);
                // A zero IntPtr is stored as a null pointer, which IsDisposed then reports as
                // disposed.
                if (p == IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (Poly_MakeLoops*)(p.ToPointer());
                if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = ptr;
                // Keeps the wrapper alive until the new pointer has been stored.
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Native object address; null is the disposed state that every lifetime check here relies
        /// on.
        /// </summary>
        [XmlIgnore]
        unsafe protected Poly_MakeLoops* _NativeInstance;

        /// <summary>
        /// When true this wrapper frees the native object on disposal or replacement; when false it
        /// only lets go of the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        unsafe public MakeLoopsBase(Poly_MakeLoops* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults ownership to true, so the wrapper will release the object it is given.
        /// </summary>
        unsafe public MakeLoopsBase(Poly_MakeLoops* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Covers wrappers that were not disposed explicitly; Dispose calls SuppressFinalize, so a
        /// disposed wrapper never gets here.
        /// </summary>
        ~MakeLoopsBase()
        {
            this.MyFinalizer();
        }

        unsafe private void MyFinalizer()
        {
            this.DisposeUnManagerObject();
        }

        unsafe private void DisposeUnManagerObject()
        {
            // Skips everything once the pointer is null, so the object is released no more than
            // once through this path.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // The flag is reset as well, leaving a disposed wrapper that neither owns nor
                // points to anything.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new pointer differs;
        /// DeleteOnFinalize carries over to the new pointer.
        /// </summary>
        unsafe public void SetInstance(Poly_MakeLoops* instance)
        {
            // Replacing a pointer with itself does not free it; otherwise an owned old object is
            // released, and MakeLoopsNativeBase.DeleteInstance nulls the field first.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();

            // The ownership flag carries over unchanged, so setting null here makes the wrapper
            // read as disposed.
            _NativeInstance = instance;
        }
        /// <summary>
        /// Maps zero to null and any other value to a typed pointer without touching ownership.
        /// </summary>
        unsafe public static Poly_MakeLoops* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return (null);
            return ((Poly_MakeLoops*)intPtr.ToPointer());
        }

        ///<summary>
        ///克隆一个对象
        ///</summary>
        virtual public object Clone()
        {
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        virtual public bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Mirrors IsDisposed.
                return IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        unsafe virtual public bool IsDisposed
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // True whenever the pointer field is null, whether it was released, set to null,
                // or built from a null pointer.
                return ((null == (object)this) || (_NativeInstance == null));
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                return this._DeleteOnFinalize;
            }
            [param: MarshalAsAttribute(UnmanagedType.U1)]
            set
            {
                // Setting this after construction transfers ownership; false means disposal will
                // drop the pointer without freeing it.
                this._DeleteOnFinalize = value;
            }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            if (Object.ReferenceEquals(null, obj))
            {
                System.GC.KeepAlive(this);
                return false;
            }
            // Accepts obj only when it is this wrapper's runtime type or a subclass of it, then
            // compares addresses.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (_NativeInstance == ((MakeLoopsBase)obj)._NativeInstance);
            }
            return false;
        }

        unsafe public override int GetHashCode()
        {
            // Derived from the address cast to int; for example 0x2000 gives 8192, matching
            // Equals, which also compares addresses.
            return ((int)_NativeInstance);
        }

        unsafe virtual protected void DeleteInstance()
        {
            // Thrown when the runtime type has no override; MakeLoopsNativeBase provides the
            // actual release.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Ignores disposing, so both explicit and finalizer disposal use
            // DisposeUnManagerObject.
            this.DisposeUnManagerObject();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed after the release so the finalizer does not run again.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ///<summary>
        ///对象类型枚举
        ///</summary>
        public enum InitMode
        {
            ///<summary>
            ///没有初始化
            ///</summary>
            Uninitialized = 0
        }
    }
}


namespace NativeHandles
{
    // Occt::Poly_MakeLoops
    public abstract partial class MakeLoopsNativeBase : MakeLoopsBase
    {
        unsafe protected override void DeleteInstance()
        {
            // Destroys the native object with DestroyPolyMakeLoops, then passes the same address
            // and 132u to Module1.delete; nulling the field afterwards makes IsDisposed true.
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.DestroyPolyMakeLoops(p);
                Module1.delete((void*)p, 132u);
                _NativeInstance = null;
            }
        }
    }
}
