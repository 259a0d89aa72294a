using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    /// <summary>
    /// 构造函数传入deleteOnFinalize的类，会主动销毁对象; 否则只做指针包裹，不做内存销毁!
    /// </summary>
	public abstract unsafe class BisectorListNodeHandle : IDisposable, ICloneable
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
        protected MAT_TListNodeOfListOfBisector* _NativeInstance;

        /// <summary>
        /// 释放时是否销毁C++对象
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
        protected bool _DeleteOnFinalize;

		#region 各种构造函数!
		/// <summary>
		/// 构造函数, 用于new对象.
		/// </summary>
        public BisectorListNodeHandle(MAT_TListNodeOfListOfBisector* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A handle built with deleteOnFinalize false only wraps the pointer; Dispose then
			// clears it without calling DeleteInstance.
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// 构造函数, 封装指针, 默认会清理内存.
		/// </summary>
        public BisectorListNodeHandle(MAT_TListNodeOfListOfBisector* instance)
		{
			_NativeInstance = instance;
            _DeleteOnFinalize = true;
		}

		/// <summary>
		/// 释放本类资源（开发者不调用）
		/// </summary>
        unsafe void ReleaseNativeInstance()
		{
			// A null pointer counts as disposed, so a second Dispose, or one after
			// SetInstance(null), does nothing.
			if (!this.IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				// The flag is cleared as well, so a later SetInstance or NativeInstancePtr set on
				// this handle takes ownership only if DeleteOnFinalize is set again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

        /// <summary>
        /// 修改内部句柄值
        /// </summary>
        public unsafe void SetInstance(MAT_TListNodeOfListOfBisector* instance)
		{
			// DeleteInstance runs only when DeleteOnFinalize is set and the address differs, so a
			// non-owning handle leaves the object it held alone before the new pointer is stored.
			if (_DeleteOnFinalize && instance != _NativeInstance)
				this.DeleteInstance();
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
				// KeepAlive keeps the handle reachable until the address has been read.
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
                MAT_TListNodeOfListOfBisector* instance;
                IntPtr p = value;
				if (p == IntPtr.Zero)
				{
					instance = null;
				}
				else
				{
					instance = (MAT_TListNodeOfListOfBisector*)p.ToPointer();
				}
				// The old object is destroyed before the new pointer is stored, only when this
				// handle owns it and a different address is assigned.
				if (_DeleteOnFinalize && instance != _NativeInstance)
					DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// 把IntPtr转换为 MAT_TListNodeOfListOfBisector* 进行一次转换工作 而已
		/// </summary>
		public static unsafe MAT_TListNodeOfListOfBisector* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
            MAT_TListNodeOfListOfBisector* ret = (MAT_TListNodeOfListOfBisector*)intPtr.ToPointer();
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
            // Two handles are equal only when obj is of this handle's runtime type or a subtype
            // and both hold the same address; two disposed handles compare equal.
            bool ret = GetType().IsInstanceOfType(obj) ? _NativeInstance == ((BisectorListNodeHandle)obj)._NativeInstance : false;
            GC.KeepAlive(this);
            return ret;
		}


		/// <summary>
		/// 返回实例的内存地址的哈希值.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			// On a 64-bit process only the low 32 bits of the address are kept, so different
			// addresses can share a hash.
			return (int)_NativeInstance;
		}
		/// <summary>
		/// 使用C++指针释放C++内存; 继承类必须重载实现
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Any subclass that can reach Dispose or SetInstance with a live pointer must override
			// this, or those calls throw.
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
			// Dispose(true) has already released the native object, so the finalizer has nothing
			// left to do.
			System.GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
