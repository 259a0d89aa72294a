/*
 * Wraps a raw pointer to a native ProjLib_ComputeApproxOnPolarSurface object in a disposable .NET
 * handle with an ownership flag. PolarApproxBase holds the pointer, answers equality and hashing
 * by address, and runs disposal, while PolarApproxNativeBase provides DeleteInstance, which
 * releases the object with one Module1 call. Every path that frees the object goes through
 * DeleteInstance, namely Dispose, the finalizer, SetInstance and the NativeInstancePtr setter, and
 * each checks the ownership flag first. A null pointer field is the disposed state, so a released
 * wrapper ignores further disposal.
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
    // Occt::ProjLib_ComputeApproxOnPolarSurface
    public abstract class PolarApproxBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Native address as an IntPtr for interop; IntPtr.Zero after disposal.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                // Keeps the wrapper alive through the read so a concurrent finalizer cannot
                // release the object first.
                System.GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Setting the pointer frees the current instance through DeleteInstance, only
                // when this wrapper owns it and the new pointer differs. The ownership flag is
                // not changed.
                ProjLib_ComputeApproxOnPolarSurface* ptr;
                var p = (IntPtr)(value);
                // Assigning IntPtr.Zero stores null, so the wrapper then reads as disposed while
                // its ownership flag stays unchanged.
                if (p == IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (ProjLib_ComputeApproxOnPolarSurface*)(p.ToPointer());
                if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = ptr;
                // Holds the wrapper alive until the pointer store is complete.
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Native object pointer; null marks the wrapper as disposed for IsDisposed, IsNULL and the
        /// disposal routine.
        /// </summary>
        [XmlIgnore]
        unsafe protected ProjLib_ComputeApproxOnPolarSurface* _NativeInstance;

        /// <summary>
        /// True means disposal, SetInstance and the pointer setter free the native object; false
        /// means they only drop the pointer.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        unsafe public PolarApproxBase(ProjLib_ComputeApproxOnPolarSurface* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// Takes ownership by default, so the object is released when the wrapper is disposed or
        /// collected.
        /// </summary>
        unsafe public PolarApproxBase(ProjLib_ComputeApproxOnPolarSurface* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs for wrappers never disposed explicitly; Dispose suppresses it, so an owned object
        /// is freed once.
        /// </summary>
        ~PolarApproxBase()
        {
            this.MyFinalizer();
        }

        unsafe private void MyFinalizer()
        {
            this.DisposeUnManagerObject();
        }

        unsafe private void DisposeUnManagerObject()
        {
            // Disposal on an already null pointer is skipped, which makes Dispose repeatable
            // without freeing twice.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are cleared whether or not the object was owned, so a non-owning
                // wrapper just forgets its pointer.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new
        /// pointer differs, and keeps the existing DeleteOnFinalize for the new
        /// pointer.
        /// </summary>
        unsafe public void SetInstance(ProjLib_ComputeApproxOnPolarSurface* instance)
        {
            // No free happens when the same pointer is passed again; otherwise an owned old object
            // is released, with DeleteInstance nulling the field.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();

            // Ownership carries over to the new pointer; passing null puts the wrapper in the
            // disposed state.
            _NativeInstance = instance;
        }
        /// <summary>
        /// Typed-pointer conversion only, returning null for zero.
        /// </summary>
        unsafe public static ProjLib_ComputeApproxOnPolarSurface* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return (null);
            return ((ProjLib_ComputeApproxOnPolarSurface*)intPtr.ToPointer());
        }

        ///<summary>
        ///克隆一个对象
        ///</summary>
        virtual public object Clone()
        {
            // The Occt ProjLib_ComputeApproxOnPolarSurface class overrides this with a non-owning
            // wrapper on the same pointer.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        virtual public bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Same result as IsDisposed.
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
                // True when the pointer field is null, however it became null.
                return ((null == (object)this) || (_NativeInstance == null));
            }
        }

        [Browsable(false)]
        [XmlIgnore]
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
                // Changing the flag shifts responsibility for freeing the native object without
                // releasing anything at this point.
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
            // Comparison requires obj to be this wrapper's runtime type or a subclass, then checks
            // the addresses.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (_NativeInstance == ((PolarApproxBase)obj)._NativeInstance);
            }
            return false;
        }

        unsafe public override int GetHashCode()
        {
            // Uses the address converted to int; 0x4000 gives 16384, so address-equal wrappers
            // share a hash.
            return ((int)_NativeInstance);
        }

        unsafe virtual protected void DeleteInstance()
        {
            // Thrown only when no subclass override exists; PolarApproxNativeBase implements the
            // release.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // disposing is not read; explicit disposal and finalization share one path.
            this.DisposeUnManagerObject();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After releasing explicitly, finalization is suppressed so it will not run for this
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
    // Occt::ProjLib_ComputeApproxOnPolarSurface
    public abstract partial class PolarApproxNativeBase : PolarApproxBase
    {
        unsafe protected override void DeleteInstance()
        {
            // One call, DeleteProjLibComputeApproxOnPolarSurface with the argument 1u, releases
            // the object, and nulling the field afterwards marks the wrapper as disposed.
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.DeleteProjLibComputeApproxOnPolarSurface(p, 1u);
                _NativeInstance = null;
            }
        }
    }
}
