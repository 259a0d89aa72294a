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
    public unsafe abstract class LoopSetHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// 实现IDisposable接口的指针参数.
        /// </summary>
        [XmlIgnore]
        protected TopOpeBRepBuild_LoopSet* _NativeInstance;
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
        public LoopSetHandle(TopOpeBRepBuild_LoopSet* instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // Stores the pointer as given; a null instance makes IsDisposed report true
            // immediately.
            _NativeInstance = instance;
            // When false, disposal only forgets the pointer and leaves the native loop set to its
            // other owner.
            _DeleteOnFinalize = deleteOnFinalize;
        }
        /// <summary>
        /// 初始化基类.
        /// </summary>
        /// <param name="instance">指向托管实例的指针.</param>
        public LoopSetHandle(TopOpeBRepBuild_LoopSet* instance) 
        {
            // This overload always claims ownership of the native loop set.
            _NativeInstance = instance;
            // Ownership defaults to true, so disposal calls DeleteInstance.
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 释放对象.
        /// </summary>
        public void Dispose()
        {
            // Releases through the virtual Dispose(bool), which subclasses may extend.
            Dispose(true);
            // After explicit disposal, no finalization pass is needed.
            GC.SuppressFinalize(this);
            // Keeps the wrapper reachable until disposal has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// 将指定实例指针添加到对象（该对象必须设置为不自动销毁内存）.
        /// </summary>
        /// <param name="instance">指向托管实例的指针.</param>
        public void SetInstance(TopOpeBRepBuild_LoopSet* instance)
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
            // Assigning frees the current native object first, only when this wrapper
            // owns it and the new pointer differs. IntPtr.Zero leaves the wrapper
            // empty.
            set { TopOpeBRepBuild_LoopSet* ptr = null; if (value != System.IntPtr.Zero) ptr = (TopOpeBRepBuild_LoopSet*) value; if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance(); _NativeInstance = ptr; GC.KeepAlive(this); }
        }

        /// <summary>
        /// 指针转换
        /// </summary>
        /// <param name="instancePtr">转换前的实例</param>
        /// <returns>转换后的实例</returns>
        public static TopOpeBRepBuild_LoopSet* To(System.IntPtr instancePtr)
        {
            // Maps IntPtr.Zero to null; any other value is reinterpreted unchecked.
            return instancePtr == System.IntPtr.Zero ? null : (TopOpeBRepBuild_LoopSet*)instancePtr;
        }


        /// <summary>
        /// 创建当前实例的浅表副本.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The base yields null; concrete wrappers override this to share the native pointer.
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
            // Setting this to false hands ownership elsewhere, so disposal will not free the
            // native object.
            get { bool ret = _DeleteOnFinalize; GC.KeepAlive(this); return ret; }
            set { _DeleteOnFinalize = value; }
        }

        /// <summary>
        /// 进行整个对象的销毁.
        /// </summary>
        private void DisposeNative()
        {
            // Makes disposal idempotent once the pointer is null.
            if (IsDisposed == false)
            {
                // Only an owning wrapper frees the native object.
                if (_DeleteOnFinalize)
                    DeleteInstance();
                // Clearing ownership and the pointer together prevents a second free.
                _DeleteOnFinalize = false;
                // Cleared on the non-owning path as well, so IsDisposed then reports true.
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
            // The other object must be an instance of this runtime type. Equality means the same
            // native address.
            if (GetType().IsInstanceOfType(obj)) { GC.KeepAlive(this); return _NativeInstance == ((LoopSetHandle)obj)._NativeInstance; }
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
            // The hash is derived from the native address, consistent with Equals.
            return (int)_NativeInstance;
        }

        /// <summary>
        /// 销毁托管对象进行的操作
        /// </summary>
        protected virtual void DeleteInstance()
        {
            // Every owning subclass must override this; otherwise disposing an owning wrapper
            // throws.
            throw new Exception("必须自己实现销毁内存!");
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored; both paths release the same way.
            DisposeNative();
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
}
