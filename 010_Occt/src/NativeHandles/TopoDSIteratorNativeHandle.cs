using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
    /// <summary>
    /// Dispose base class.
    /// </summary>
    public unsafe abstract class TopoDSIteratorNativeHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// 实现IDisposable接口的指针参数.
        /// </summary>
        [XmlIgnore]
        protected TopoDS_Iterator* _NativeInstance;
        /// <summary>
        /// 实现IDisposable接口的Finalize参数.
        /// </summary>
        [XmlIgnore]
        protected bool _DeleteOnFinalize;
        /// <summary>
        /// 初始化基类.
        /// </summary>
        /// <param name="instance">指向托管实例的指针.</param>
        /// <param name="deleteOnFinalize">if set to <c>true</c> [delete on finalize].</param>
        public TopoDSIteratorNativeHandle(TopoDS_Iterator* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // Stores the pointer as given; a null instance makes IsDisposed report true
            // immediately.
            _NativeInstance = instance;
            // When false, DisposeNative only forgets the pointer and never calls DeleteInstance,
            // leaving the native iterator to its other owner.
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// 初始化基类.
        /// </summary>
        /// <param name="instance">指向托管实例的指针.</param>
        public TopoDSIteratorNativeHandle(TopoDS_Iterator* instance) 
        {
            // This overload always claims ownership of the native iterator.
            _NativeInstance = instance;
            // Ownership defaults to true, so disposing frees the native iterator through
            // DeleteInstance.
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 释放对象.
        /// </summary>
        public void Dispose()
        {
            // Releases the native side through the virtual Dispose(bool), which subclasses may
            // extend.
            Dispose(true);
            // Once disposed explicitly, the object needs no finalization pass.
            GC.SuppressFinalize(this);
            // Keeps the wrapper reachable until disposal has finished, so the GC cannot collect it
            // partway through.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 将指定实例指针添加到对象（该对象必须设置为不自动销毁内存）.
        /// </summary>
        /// <param name="instance">指向托管实例的指针.</param>
        public void SetInstance(TopoDS_Iterator* instance)
        {
            // Frees the current native object only when this wrapper owns it and the new pointer
            // differs, then adopts the new pointer.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            this._NativeInstance = instance;
        }

        /// <summary>
        /// Gets or sets the native instance pointer.
        /// </summary>
        /// <value>
        /// The native instance pointer.
        /// </value>
        [XmlIgnore]
        [Browsable(false)]
        public System.IntPtr NativeInstancePtr
        {
            // Returns IntPtr.Zero once the wrapper has been disposed.
            get { System.IntPtr ret = (System.IntPtr)_NativeInstance; GC.KeepAlive(this); return ret; }
            // Assigning frees the current native object first, only when this wrapper owns it and
            // the new pointer differs. Assigning IntPtr.Zero leaves the wrapper empty, so
            // IsDisposed then reports true.
            set { TopoDS_Iterator* ptr = null; if (value != System.IntPtr.Zero) ptr = (TopoDS_Iterator*) value; if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance(); _NativeInstance = ptr; GC.KeepAlive(this); }
        }

        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instancePtr">转换前的实例</param>
        /// <returns>转换后的实例</returns>
        public static TopoDS_Iterator* To(System.IntPtr instancePtr)
        {
            // Maps IntPtr.Zero to a null pointer; any other value is reinterpreted without a
            // check.
            return instancePtr == System.IntPtr.Zero ? null : (TopoDS_Iterator*)instancePtr;
        }


        /// <summary>
        /// 创建当前实例的浅表副本.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The base yields null; concrete wrappers override this to wrap the same native
            // pointer.
            return null;
        }

        /// <summary>
        /// 获取一个值，该值指示当前对象是否为空实例.
        /// </summary>
        /// <value>
        /// 如果当前对象是空实例，则为<c>true</c>；否则，为<c>false</c>.
        /// </value>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsNULL { get { return IsDisposed; } }
        /// <summary>
        /// 获取一个值，该值指示当前对象是否被销毁.
        /// </summary>
        /// <value>
        /// <c>true</c> if 当前对象是否被销毁; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool IsDisposed { get { bool ret = null == this || null == _NativeInstance; GC.KeepAlive(this); return ret; } }
        /// <summary>
        /// 设置对象在超出范围时是否被销毁.
        /// </summary>
        /// <value>
        /// <c>true</c> if [delete on finalize]; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteOnFinalize
        {
            // Reading the flag tells whether disposal will free the native object; setting it to
            // false hands ownership to someone else.
            get { bool ret = _DeleteOnFinalize; GC.KeepAlive(this); return ret; }
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// 进行整个对象的销毁.
        /// </summary>
        private void DisposeNative()
        {
            // Makes disposal idempotent: once the pointer is null, a second call does nothing.
            if (IsDisposed == false)
            {
                // Only an owning wrapper frees the native object; a borrowed one merely drops its
                // pointer.
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing ownership together with the pointer keeps later calls from freeing
                // anything again.
                _DeleteOnFinalize = false;
                // DeleteInstance may already have nulled the pointer; it is cleared here for the
                // non-owning path too.
                _NativeInstance = null;
            }
        }

        /// <summary>
        /// 判断对象是否相同.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null argument is never equal.
            if (ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            // The other object must be an instance of this wrapper's runtime type. Equality then
            // means the same native address, so two wrappers of one native iterator compare equal.
            if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return _NativeInstance == ((TopoDSIteratorNativeHandle)obj)._NativeInstance; }
            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// 返回此实例的哈希代码.
        /// </summary>
        /// <returns>
        /// 此实例的哈希代码.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash comes from the native address, matching Equals, which compares that same
            // address.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 销毁托管对象进行的操作
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // The base class cannot free the native type, so every owning subclass must override
            // this; otherwise disposal throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored: managed and unmanaged paths release the same way.
            DisposeNative();
        }

        /// <summary>
        /// 未调用Dispose时由终结器释放对象.
        /// </summary>
        ~TopoDSIteratorNativeHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// 对象初始化方式.
        /// </summary>
		public enum InitMode
		{
			/// <summary>
			/// Zero is the only defined mode.
			/// </summary>
			Uninitialized = 0,
		}
    }

    /// <summary>
    /// Frees the native iterator instance.
    /// </summary>
    public unsafe abstract partial class TopoDSIteratorHandle : TopoDSIteratorNativeHandle
    {
        /// <summary>
        /// 销毁托管对象进行的操作
        /// </summary>
        protected override void DeleteInstance()
        {
            // Works on a local copy so that a null pointer skips both native calls.
            TopoDS_Iterator* instance = _NativeInstance;
            // Skipping null makes repeated calls harmless.
            if (null != instance)
            {
                // These two native calls run in this order on the same pointer before the field is
                // cleared.
                Module1.aymn(instance);
                Module1.bpiv(instance);
                // Nulling the field here lets IsDisposed report true and stops a second free.
                _NativeInstance = null;
            }
        }
    }
}
