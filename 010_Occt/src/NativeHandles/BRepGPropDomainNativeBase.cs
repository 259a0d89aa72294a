/*
 * Holds a pointer to a native BRepGProp_Domain, with a flag saying whether this wrapper frees it.
 * Ownership is set at construction and can be changed through DeleteOnFinalize. SetInstance and
 * the NativeInstancePtr setter swap the address, first handing an owned, different old object to
 * DeleteInstance. Explicit Dispose and the finalizer both end in InternalDispose, which frees only
 * owned objects. It then clears the pointer and the flag, so later calls do nothing. A subclass
 * must override DeleteInstance whenever the wrapper owns its pointer.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using Occt;

namespace NativeHandles
{
    public abstract unsafe class BRepGPropDomainNativeBase : IDisposable, ICloneable
    {
        [XmlIgnore]
        protected global::BRepGProp_Domain* _NativeInstance;

        [XmlIgnore]
        protected bool _DeleteOnFinalize;

        /// <summary>
        /// MarshalAs U1 marshals the flag as a one-byte boolean for interop callers.
        /// </summary>
        public BRepGPropDomainNativeBase(global::BRepGProp_Domain *instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = deleteOnFinalize;
        }

        public BRepGPropDomainNativeBase(global::BRepGProp_Domain *instance)
        {
            _NativeInstance = instance;
            _DeleteOnFinalize = true;
        }

        #region 内存管理

        ~BRepGPropDomainNativeBase() 
        {
            // Reached only when Dispose was not called first, because Dispose suppresses
            // finalization.
            OnFinalize();
        }
        
        private void OnFinalize()
        {
            InternalDispose();
        }

        /// 设置类型的实例指针，此函数会在拥有且与新指针不同时先释放原先权利实例指针的内存，请小心调用
        public unsafe void SetInstance(global::BRepGProp_Domain* instance)
        {
            // Frees the object currently held before taking the new one, only when this wrapper
            // owns it and the new pointer differs.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();

            _NativeInstance = instance;
        }
        #endregion
        
        #region 属性

        /// 设置内存管理点
        [Browsable(false)]
        [XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
        { 
            get 
            {
                // Reading the address does not give up ownership; the wrapper still frees an owned
                // object later.
                IntPtr ret = new IntPtr(_NativeInstance);
                // Keeps this wrapper reachable until the address has been read, so the finalizer
                // cannot free the object in between.
                GC.KeepAlive(this);
                return ret;
            }
            set
            { 
                // A zero IntPtr clears the wrapper after freeing an owned old instance.
                global::BRepGProp_Domain* tmp = (value == IntPtr.Zero) ? default(global::BRepGProp_Domain*) : (global::BRepGProp_Domain*)value.ToPointer();

                // With equal pointers nothing is freed. Reassigning the same address is therefore
                // harmless.
                if (_DeleteOnFinalize && tmp != _NativeInstance) DeleteInstance();
                _NativeInstance = tmp ;
                GC.KeepAlive(this);
            }
        }
        #endregion

        #region Override
        /// <summary>
        /// A plain cast with no wrapper and no ownership involved.
        /// </summary>
        public static unsafe global::BRepGProp_Domain* To(IntPtr intPtr)
        {
            if (intPtr == IntPtr.Zero)
                return null;
            
            return (global::BRepGProp_Domain*)intPtr.ToPointer();
        }
        #region 实例判等

        /// 浅克隆
        public virtual object Clone()
        {
            // The base returns null; a subclass must override this to produce a copy.
            return null;
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual bool IsNULL 
        { 
            [return: MarshalAs(UnmanagedType.U1)] get
            { 
                return this.IsDisposed;
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public virtual unsafe bool IsDisposed
        { 
            [return: MarshalAs(UnmanagedType.U1)] 
            get 
            {
                // Only a null native pointer marks the wrapper as disposed or NULL.
                return (null == this || null == _NativeInstance);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool DeleteOnFinalize
        { 
            [return: MarshalAs(UnmanagedType.U1)] get { return _DeleteOnFinalize; }
            [param: MarshalAs(UnmanagedType.U1)] set { _DeleteOnFinalize = value; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(null, obj))
            {
                GC.KeepAlive(this);
                return false;
            }

            // Requires the argument to be this wrapper's runtime type or a subtype. It then
            // compares addresses, so distinct wrappers over one native object are equal.
            if (base.GetType().IsInstanceOfType(obj))
            {
                GC.KeepAlive(this);
                return (this._NativeInstance == ((BRepGPropDomainNativeBase)obj)._NativeInstance);
            }

            return false;
        }

        public override unsafe int GetHashCode()
        {
            // The hash comes from the address, which matches Equals.
            return (int)_NativeInstance;
        }
        #endregion
        #endregion

        #region 内部方法

        /// 释放实例内存控制权
        protected virtual void DeleteInstance()
        {
            // InternalDispose, SetInstance and the setter call this whenever the flag is set. The
            // base throws, so every owning subclass must supply the real free.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// dispose :(CAUTION: 用户调用dispose是相当危险的，请不要随便使用!)
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing argument is ignored, since both paths release only the native object.
            InternalDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is no longer needed because InternalDispose has already run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// 内部释放内存
        protected void InternalDispose()
        {
            // This guard makes a second Dispose, or a finalizer after Dispose, do nothing.
            if (!this.IsDisposed)
            {
                // A pointer this wrapper does not own is only forgotten, never freed.
                if (_DeleteOnFinalize)
                    DeleteInstance();
                
                // 不管内存原来是否可以删除，对象被释放后都切断与内存的接触，重新进行控制
                this._DeleteOnFinalize = false;
                this._NativeInstance = default(global::BRepGProp_Domain *);
            }
        }
        #endregion

        public enum InitMode
        {
            Uninitialized = 0,
        }
    }
}
