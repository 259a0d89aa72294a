using System;
using System.Xml.Serialization;
using Occt;
namespace NativeHandles
{
    /// <summary>
    /// OpenCasCade类型的基类
    /// 这里不内嵌指向对象的地址，但是参与类型转换的地址本质是上是对象的地址
    /// 这意味着，指向的对象需要进行手动释放
    /// </summary>
    public abstract unsafe class GridPolynomialNativeBase : IDisposable ,ICloneable
    {
        #region 构造函数
        /// <summary>
        /// 构造函数，使用指针
        /// </summary>
        /// <param name="instance">舞台上对象的指针</param>
        /// <param name="deleteOnFinalize">是否在GC时摧毁</param>
		public GridPolynomialNativeBase (global::Convert_GridPolynomialToPoles*instance, bool deleteOnFinalize)
        {
            // Stores the pointer without copying; with deleteOnFinalize false the native object
            // stays owned by someone else and is never freed here.
            _NativeInstance = instance;
            _DeleteOnFinalize=deleteOnFinalize;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance">对象的指针</param>
        public GridPolynomialNativeBase(global::Convert_GridPolynomialToPoles*instance)
        {
            _NativeInstance = instance;
            // This overload takes ownership: disposing or finalizing this wrapper frees the native
            // object.
            _DeleteOnFinalize = true;
        }
        /// <summary>
        /// 终极器
        /// 对象生命都会结束时触发（非必须）
        /// </summary>
        ~GridPolynomialNativeBase()
        {
            // Runs on the finalizer thread, so DeleteInstance may run there too and must not
            // depend on other managed objects still being alive.
            this.Dispose();
        }
        /// <summary>
        /// 非公开终结器
        /// </summary>
        private void _Finalize()
        {
            _Dispose();
        }
        #endregion
        #region 销毁
        /// <summary>
        /// 实际销毁方法
        /// </summary>
        private void _Dispose()
        {
            // Makes disposal idempotent: once the pointer is null, a second Dispose or the
            // finalizer does nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are reset even when the object was not owned, so the wrapper can
                // never free that pointer later.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion
        /// <summary>
        /// 设置指针
        /// </summary>
        /// <param name="instance">指向舞台上的对象的指针</param>
		public void SetInstance(global::Convert_GridPolynomialToPoles*instance)
        {
            // The old pointer is freed first by the subclass, only when this wrapper owns it
            // and the new pointer differs, and the new one is adopted without changing
            // ownership flags.
            if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
            _NativeInstance = instance;
        }
        #region 属性
        /// <summary>
        /// 指向舞台上对象的指针
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public IntPtr NativeInstancePtr
        {
            set
            {
                global::Convert_GridPolynomialToPoles*pv;
                IntPtr vPtr = (IntPtr)value;
                if (vPtr == System.IntPtr.Zero)
                    pv = null;
                else
                    pv = (global::Convert_GridPolynomialToPoles*)vPtr.ToPointer();
                // Assigning a pointer frees the current native object first, only when this
                // wrapper owns it and the new pointer differs.
                if (_DeleteOnFinalize && pv != _NativeInstance) DeleteInstance();
                _NativeInstance = pv;
                // Keeps the wrapper reachable until the field is written, so the finalizer cannot
                // free the object mid-assignment.
                GC.KeepAlive(this);
            }
            get
            {
                var ip=new System.IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ip;
            }
        }

        public static unsafe global::Convert_GridPolynomialToPoles* To(System.IntPtr intPtr)
        {
            if (intPtr==System.IntPtr.Zero)
            {
                return null;
            }
            return (global::Convert_GridPolynomialToPoles*)(intPtr.ToPointer());
        }

		#endregion

		#region 方法

		/// <summary>
		/// 返回当前对象的复制品
		/// </summary>
		/// <returns>返回对象的类型=继承它的类型</returns>
		public virtual object Clone()
		{
			return null;
		}
		#endregion

		#region 属性

		/// <summary>
		/// 获取一个值，该值指示 OpenCasCade 对象句柄是否有效。
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		/// <summary>
		/// 指向OCC对象是否已经摧毁或者是空值
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public virtual bool IsDisposed
		{
			get
			{
				// A null pointer counts as disposed, so a wrapper built over IntPtr.Zero reports
				// IsDisposed and IsNULL as true.
				return null == this || (0 == (nint)_NativeInstance);
			}
		}
        /// <summary>
        /// 可否在GC时自动摧毁
        /// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			get
			{
				return _DeleteOnFinalize;
			}
			set
			{
				_DeleteOnFinalize = value;
			}
		}
		#endregion
		#region 操作符重载
		/// <summary>
		/// 比较两个对象实例是同一个，
		/// 他们的指针相同，类型相同
		/// 完全等效引用同一段内存
		/// </summary>
		/// <param name="obj">另一个一个OCC对象类型</param>
		/// <returns>
		///  返回一个值，该值指示指定的Object 坐标偏移是否等于此实例。
		/// </returns>
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Matches when obj is this type or a subtype, so a.Equals(b) can differ from
			// b.Equals(a) across a class hierarchy.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equality is by native address only; two wrappers over the same pointer are equal
				// even if only one of them owns it.
				return _NativeInstance == ((GridPolynomialNativeBase)obj)._NativeInstance;
			}
			return false;
		}
        /// <summary>
        /// 哈希码计算
        /// </summary>
        /// <returns>指向对象内存的指针</returns>
		public override int GetHashCode()
		{
			// Truncates the address to 32 bits on 64-bit processes; equal pointers still give
			// equal hashes, as Equals requires.
			return (int)_NativeInstance;
		}
		#endregion


		/// <summary>
		/// 零初始化
		/// </summary>
		public enum InitMode
		{
            /// <summary>
            /// 未初始化
            /// </summary>
			Uninitialized = 0
		}

		/// <summary>
		/// 指向舞台上对象的指针
		/// </summary>
		[XmlIgnore]
		protected global::Convert_GridPolynomialToPoles* _NativeInstance;
		/// <summary>
		/// 是否允许最终化对象
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		#region Dispose 模式

        /// <summary>
        /// 销毁内存
        /// </summary>
		protected virtual void DeleteInstance()
		{
			// Every concrete subclass must override this; otherwise Dispose and the finalizer
			// throw.
			throw new Exception("必须自己实现销毁内存!");
		}
        /// <summary>
        /// C#释放内存的一个虚函数
        /// </summary>
        /// <param name="disposing"></param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches do the same work, so disposal behaves alike from Dispose and from the
			// finalizer.
			if(disposing)
			{
				_Dispose();
			}
			else
			{
				_Dispose();
			}
		}
        /// <summary>
        /// 摧毁自身
        /// </summary>
		public void Dispose()
		{
			Dispose(true);
			// After an explicit Dispose the finalizer is skipped, so the native object is released
			// exactly once.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		#endregion
    }
}
