/*
 * Wraps a raw pointer to a native Poly_Connect object in a disposable .NET handle that records
 * whether it owns that pointer. The abstract base leaves freeing to DeleteInstance, which throws
 * there; ConnectNativeBase overrides it to call Module1's destroy routine and release the memory.
 * Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all reach DeleteInstance
 * only when the ownership flag is set. After a release the pointer field is null, which IsDisposed
 * and IsNULL report, so repeated disposal does nothing. Equality and hashing use the pointer
 * address, so two wrappers around one native object compare equal.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    ///<summary>
    ///此类是一种用于连接三角形来计算每个顶点的邻接,并提供转换为三角形以遍历邻接的工具。
    ///</summary>
    // Occt::Poly_Connect
    public abstract class PolyConnectHandleBase : System.IDisposable, System.ICloneable
    {
        /// <summary>
        /// Exposes the native address as an IntPtr for interop; the getter returns IntPtr.Zero once
        /// the wrapper has been disposed.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public unsafe IntPtr NativeInstancePtr
        {
            get 
            {
                IntPtr ret = new IntPtr(_NativeInstance);
                // KeepAlive keeps the wrapper reachable until the address has been read, so the
                // finalizer cannot free the native object while this getter runs.
                System.GC.KeepAlive(this);
                return ret; 
            }
            set 
            {
                // Setting the pointer frees the current instance via DeleteInstance, only
                // when this wrapper owns it and the new pointer differs. The flag stays as
                // it was.
                Poly_Connect* ptr;
                var p = (IntPtr)(value);
                // IntPtr.Zero becomes a null pointer, so assigning it leaves the wrapper reading
                // as disposed while its ownership flag stays as it was.
                if (p == IntPtr.Zero)
                    ptr = null;
                else
                    ptr = (Poly_Connect*)(p.ToPointer());
                if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
                _NativeInstance = ptr;
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Address of the wrapped native object; null means disposed, and IsDisposed, IsNULL and
        /// DisposeUnManagerObject all test it.
        /// </summary>
        [XmlIgnore]
        unsafe protected Poly_Connect* _NativeInstance;

        /// <summary>
        /// Ownership flag: when true, disposal, SetInstance and the pointer setter free the native
        /// object through DeleteInstance; when false the pointer is only dropped.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        unsafe public PolyConnectHandleBase(Poly_Connect* instance, [MarshalAsAttribute(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        /// <summary>
        /// This single-argument form takes ownership, so the native object is freed when the
        /// wrapper is disposed or finalized.
        /// </summary>
        unsafe public PolyConnectHandleBase(Poly_Connect* instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        /// <summary>
        /// Runs only for wrappers that were never disposed, because Dispose suppresses
        /// finalization; it frees an owned object through the same routine as Dispose.
        /// </summary>
        ~PolyConnectHandleBase()
        {
            this.MyFinalizer();
        }

        unsafe private void MyFinalizer()
        {
            this.DisposeUnManagerObject();
        }

        unsafe private void DisposeUnManagerObject()
        {
            // The null-pointer test makes a second call do nothing, so Dispose followed by another
            // Dispose frees the object at most once.
            if (!this.IsDisposed)
            {
                if (this._DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are cleared even when the object was not owned, so a borrowed
                // pointer is forgotten without being freed.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// Frees the current instance only when this wrapper owns it and the new
        /// pointer differs, and keeps the existing DeleteOnFinalize for the new
        /// pointer.
        /// </summary>
        unsafe public void SetInstance(Poly_Connect* instance)
        {
            // ConnectNativeBase.DeleteInstance nulls the field before the assignment below;
            // passing the current pointer skips the free and leaves the object intact.
            if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();

            // The ownership flag is untouched, so an owning wrapper now owns the new pointer, and
            // SetInstance(null) leaves the wrapper reading as disposed.
            _NativeInstance = instance;
        }
        /// <summary>
        /// Converts only, mapping zero to null; no wrapper is built and no ownership changes.
        /// </summary>
        unsafe public static Poly_Connect* To(System.IntPtr intPtr)
        {
            if (intPtr == System.IntPtr.Zero)
                return (null);
            return ((Poly_Connect*)intPtr.ToPointer());
        }

        ///<summary>
        ///克隆一个对象
        ///</summary>
        virtual public object Clone()
        {
            // Occt.Poly_Connect overrides this to return a non-owning wrapper on the same pointer.
            return null;
        }

        [XmlIgnore]
        [Browsable(false)]
        virtual public bool IsNULL
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                // Gives the same answer as IsDisposed.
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
                // True once the pointer field is null, either after disposal or when the wrapper
                // was built or set with a null pointer.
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
                // Changing the flag moves ownership: clearing it leaves the native object for
                // other code to free, and setting it makes this wrapper free it.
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
            // The test uses this wrapper's runtime type, so obj must be that type or derived from
            // it before the addresses are compared.
            if (this.GetType().IsInstanceOfType(obj))
            {
                System.GC.KeepAlive(this);
                return (_NativeInstance == ((PolyConnectHandleBase)obj)._NativeInstance);
            }
            return false;
        }

        unsafe public override int GetHashCode()
        {
            // The hash is the address converted to int; for example an object at 0x1F40 hashes to
            // 8000, so wrappers that Equals matches share a hash.
            return ((int)_NativeInstance);
        }

        unsafe virtual protected void DeleteInstance()
        {
            // Reached when a subclass does not override DeleteInstance; ConnectNativeBase supplies
            // the real release.
            throw new System.Exception("必须自己实现销毁内存!");
        }

        [HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // The disposing value is not consulted; explicit disposal and finalization take the
            // same release path.
            this.DisposeUnManagerObject();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // With the object already released, suppressing finalization stops the finalizer from
            // running again later.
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
    // Occt::Poly_Connect
    public abstract partial class ConnectNativeBase : PolyConnectHandleBase
    {
        unsafe protected override void DeleteInstance()
        {
            // The release is done in two steps on the same address, DestroyPolyConnect first and
            // then bpiv, after which the field is nulled so IsDisposed turns true.
            var p = _NativeInstance;
            if (p != null)
            {
                Module1.DestroyPolyConnect(p);
                Module1.bpiv((void*)p);
                _NativeInstance = null;
            }
        }
    }
}
