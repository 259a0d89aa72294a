using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    /// <summary>
    /// 构造函数传入deleteOnFinalize的类，会主动销毁对象; 否则只做指针包裹，不做内存销毁!
    /// </summary>
	public abstract unsafe class CheckTopologyHandle : IDisposable, ICloneable
	{
		/// <summary>
        /// 构造方式枚举
        /// <para><see cref="Uninitialized"/> 未初始化</para>
		/// </summary>
		public enum InitMode
		{
            /// <summary>
            /// 未初始化
            /// </summary>
			Uninitialized
		}

        /// <summary>
        /// 托管代码中绑定的C++对象指针
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
        protected MeshTest_CheckTopology* _NativeInstance;

        /// <summary>
        /// 释放时是否销毁C++对象
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

		#region 各种构造函数!
		/// <summary>
		/// 构造函数, 用于new对象.
		/// </summary>
        public CheckTopologyHandle(MeshTest_CheckTopology* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A handle built with deleteOnFinalize false only wraps the pointer; Dispose then
			// clears it without calling DeleteInstance.
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// 构造函数, 封装指针, 默认会清理内存.
		/// </summary>
        public CheckTopologyHandle(MeshTest_CheckTopology* instance)
		{
			_NativeInstance = instance;
            _DeleteOnFinalize = true;
		}

		/// <summary>
		/// 释放本类资源（开发者不调用）
		/// </summary>
        unsafe void ReleaseNativeInstance()
		{
			// A null pointer counts as disposed, so repeated Dispose calls do nothing.
			if (!this.IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				// Ownership is cleared too, so a later pointer set on this handle is not destroyed
				// unless DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

        /// <summary>
        /// 修改内部句柄值
        /// </summary>
        public unsafe void SetInstance(MeshTest_CheckTopology* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}     
		#endregion

		/// <summary>
		/// 获取或设置本实例的内存地址
		/// </summary>
        [Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
        public unsafe IntPtr NativeInstancePtr
		{
			get
			{
                IntPtr ret = new IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
                MeshTest_CheckTopology* instance;
                IntPtr p = value;
				if (p == IntPtr.Zero)
				{
					instance = null;
				}
				else
				{
					instance = (MeshTest_CheckTopology*)p.ToPointer();
				}
				// The old object is destroyed first, only when this wrapper owns it and the
				// new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// 把IntPtr转换为 MeshTest_CheckTopology* 进行一次转换工作 而已
		/// </summary>
		public static unsafe MeshTest_CheckTopology* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
            MeshTest_CheckTopology* ret = (MeshTest_CheckTopology*)intPtr.ToPointer();
			return ret;
		}

		#region ICloneable 成员

        /// <summary>
        /// 拷贝类只负责返回句柄的封装 根据实际需求进行重载函数的实现
        /// </summary>
        /// <returns>c# 对象</returns>
		public virtual object Clone()
		{
			// The base returns null, so a subclass that does not override Clone yields null.
			return null;
		}

		#endregion

		/// <summary>
		/// 直接返回IsDisposed属性
		/// </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL
		{
			get { return IsDisposed; }
		}

		/// <summary>
		/// 判断本实例的内存管理对象是否已经被释放, 如果为NULL, 那么将返回true.
		/// </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
        public virtual unsafe bool IsDisposed
		{
			get { return _NativeInstance == null; }
		}

		/// <summary>
		/// 获取或设置是否在内存释放时清楚对象.
		/// </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
        public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// 判断两个实例是否相等, 实质是判断是否指向相同的内存地址.
		/// </summary>
  		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
            if (object.ReferenceEquals(null, obj)) { GC.KeepAlive(this); return false; }
            // Equality is by runtime type and address; two disposed handles compare equal.
            bool ret = GetType().IsInstanceOfType(obj) ? _NativeInstance == ((CheckTopologyHandle)obj)._NativeInstance : false;
            GC.KeepAlive(this);
            return ret;
		}


		/// <summary>
		/// 返回实例的内存地址的哈希值.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			// On 64-bit processes the address is truncated to 32 bits for the hash.
			return (int)_NativeInstance;
		}
		/// <summary>
		/// 使用C++指针释放C++内存; 继承类必须重载实现
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Subclasses must override this before Dispose or SetInstance can run with a live
			// pointer.
			throw new Exception("必须自己实现销毁内存!");
		}
		/// <summary>
		/// 释放封装的C++对象
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.ReleaseNativeInstance();
		}
        /// <summary>
        /// 开发者主动释放资源 GC.KeepAlive(this)防止垃圾回收提前
        /// </summary>
		public void Dispose()
		{
			Dispose(true);
			// The native object is already released, so the finalizer is skipped.
			System.GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		/// <summary>未调用Dispose时释放C++对象</summary>
		~CheckTopologyHandle()
		{
			Dispose(false);
		}
	}
}
