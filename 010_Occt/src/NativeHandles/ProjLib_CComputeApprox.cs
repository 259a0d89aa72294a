/*
 * Wraps a raw pointer to a native ProjLib_ComputeApprox object in a disposable .NET handle with an
 * ownership flag. ComputeApproxBase stores the pointer and runs the disposal flow, while
 * ComputeApproxNativeBase supplies DeleteInstance, which releases the native object with a single
 * Module1 call. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter free the
 * object only when the flag says the wrapper owns it. Once released, the pointer field is null,
 * which IsDisposed and IsNULL report and which makes further disposal a no-op. Equals and
 * GetHashCode work on the address alone.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    ///<summary>
    ///计算曲线对曲线表面的投影曲线
    ///</summary>
    // Occt::ProjLib_ComputeApprox
    public abstract class ComputeApproxBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Returns the native address as an IntPtr, or IntPtr.Zero once the wrapper is disposed.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        {
            get 
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                // The wrapper stays reachable until the address has been copied, so finalization
                // cannot release the object during the read.
                System.GC.KeepAlive(this);
                return ret; 
            }
            set 
            {
                // Setting the pointer frees the current instance through DeleteInstance, only
                // when this wrapper owns it and the new pointer differs. The ownership flag
                // itself is left unchanged.
                ProjLib_ComputeApprox* ptr;
                var p = (IntPtr)(value);
                // Zero turns into a null pointer, putting the wrapper in the disposed state while
                // its ownership flag stays set.
                if (p == IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (ProjLib_ComputeApprox*)(p.ToPointer());
                if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = ptr;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Pointer to the native object; null is the disposed state tested by IsDisposed and the
        /// disposal routine.
        /// </summary>
        [XmlIgnore]
        unsafe protected ProjLib_ComputeApprox* _NativeInstance;

        /// <summary>
        /// Decides whether releasing or replacing the pointer also frees the native object.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        unsafe public ComputeApproxBase(ProjLib_ComputeApprox* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Defaults to owning the object, so disposal or finalization will release it.
        /// </summary>
        unsafe public ComputeApproxBase(ProjLib_ComputeApprox* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Only wrappers that were not disposed reach this, since Dispose suppresses finalization.
        /// </summary>
        ~ComputeApproxBase()
        {
            this.MyFinalizer();
        }

        unsafe private void MyFinalizer()
        {
            this.DisposeUnManagerObject();
        }

        unsafe private void DisposeUnManagerObject()
        {
            // A null pointer means there is nothing left to release, so repeated calls do nothing.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Clearing the flag and the pointer together leaves a disposed wrapper that owns
                // nothing, even if the object was borrowed.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new
        /// pointer differs, and keeps the existing DeleteOnFinalize value for the new
        /// pointer.
        /// </summary>
        unsafe public void SetInstance(ProjLib_ComputeApprox* instance)
        {
            // The same pointer passed again is not freed; a different one frees an owned old
            // object, whose field DeleteInstance nulls first.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();

            // The new pointer inherits the existing ownership flag; null here makes the wrapper
            // disposed.
            _NativeInstance = instance;
        }
        /// <summary>
        /// Plain conversion from IntPtr to a typed pointer, with zero becoming null.
        /// </summary>
        unsafe public static ProjLib_ComputeApprox* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return (null);
            return ((ProjLib_ComputeApprox*)intPtr.ToPointer());
        }

        ///<summary>
        ///克隆一个对象
        ///</summary>
        virtual public object Clone()
        {
            // ProjLib_ComputeApprox in Occt overrides this with a non-owning wrapper on the same
            // pointer.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        virtual public bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Returns the same value as IsDisposed.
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
                // True when the pointer field is null, whether after release, after setting null,
                // or from construction with null.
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
                // Assigning the flag directly hands ownership to or from this wrapper without
                // freeing anything now.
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
            // obj must be this wrapper's runtime type or derived from it; only then are the two
            // addresses compared.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (_NativeInstance == ((ComputeApproxBase)obj)._NativeInstance);
            }
            return false;
        }

        unsafe public override int GetHashCode()
        {
            // The address truncated to int is the hash; an object at 0x3000 hashes to 12288,
            // consistent with address-based Equals.
            return ((int)_NativeInstance);
        }

        unsafe virtual protected void DeleteInstance()
        {
            // Hit only when DeleteInstance is not overridden; ComputeApproxNativeBase provides the
            // release.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument plays no part; every disposal runs DisposeUnManagerObject.
            this.DisposeUnManagerObject();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After the explicit release, finalization is suppressed so it does not run for this
            // wrapper.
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
    // Occt::ProjLib_ComputeApprox
    public abstract partial class ComputeApproxNativeBase : ComputeApproxBase
    {
        unsafe protected override void DeleteInstance()
        {
            var p = _NativeInstance;
            if (p != null)
            {
                // The whole release is one call, DeleteProjLibComputeApprox with the argument 1u,
                // unlike the two-step release of the Poly wrappers; the field is then nulled.
                Module1.DeleteProjLibComputeApprox(p, 1u);
                _NativeInstance = null;
            }
        }
    }
}
