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
    public abstract unsafe class AbscissaNativeObjectBase : IDisposable ,ICloneable
    {
        #region 构造函数
        /// <summary>
        /// 构造函数，使用指针
        /// </summary>
        /// <param name="instance">舞台上对象的指针</param>
        /// <param name="deleteOnFinalize">是否在GC时摧毁</param>
		public AbscissaNativeObjectBase (global::CPnts_AbscissaPoint*instance, bool deleteOnFinalize)
        {
            // Stores the pointer as is; with deleteOnFinalize false the native object is never
            // freed by this wrapper.
            _NativeInstance = instance;
            _DeleteOnFinalize=deleteOnFinalize;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="instance">对象的指针</param>
        public AbscissaNativeObjectBase(global::CPnts_AbscissaPoint*instance)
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
        ~AbscissaNativeObjectBase()
        {
            // Runs on the finalizer thread, so DeleteInstance may run there too.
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
            // Makes disposal idempotent: once the pointer is null, later calls do nothing.
            if (!IsDisposed)
            {
                if (_DeleteOnFinalize)
                {
                    DeleteInstance();
                }
                // Both fields are reset even when the object was not owned, so the pointer is
                // never freed later through this wrapper.
                _DeleteOnFinalize = false;
                _NativeInstance = null;
            }
        }
        #endregion
        /// <summary>
        /// 设置指针
        /// </summary>
        /// <param name="instance">指向舞台上的对象的指针</param>
		public void SetInstance(global::CPnts_AbscissaPoint*instance)
        {
            // The previous pointer is freed only when DeleteOnFinalize is set and a different one
            // comes in, then the new one is adopted.
            if (_DeleteOnFinalize && instance != _NativeInstance)
                DeleteInstance();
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
                global::CPnts_AbscissaPoint*pv;
                IntPtr vPtr = (IntPtr)value;
                if (vPtr == System.IntPtr.Zero)
                    pv = null;
                else
                    pv = (global::CPnts_AbscissaPoint*)vPtr.ToPointer();
                // Assigning a different pointer frees the current object first when it is owned.
                if (_DeleteOnFinalize && pv != _NativeInstance)
                    DeleteInstance();
                _NativeInstance = pv;
                // Keeps the wrapper reachable until the write finishes, so the finalizer cannot
                // run mid-assignment.
                GC.KeepAlive(this);
            }
            get
            {
                var ip=new System.IntPtr(this._NativeInstance);
                GC.KeepAlive(this);
                return ip;
            }
        }

        public static unsafe global::CPnts_AbscissaPoint* To(System.IntPtr intPtr)
        {
            if (intPtr==System.IntPtr.Zero)
            {
                return null;
            }
            return (global::CPnts_AbscissaPoint*)(intPtr.ToPointer());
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
				// A null pointer counts as disposed, so IsNULL and IsDisposed are true for a
				// wrapper over IntPtr.Zero.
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
			// Accepts subtypes of this type, so equality is not symmetric across a hierarchy.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equality is by native address only, ignoring which wrapper owns the object.
				return _NativeInstance == ((AbscissaNativeObjectBase)obj)._NativeInstance;
			}
			return false;
		}
        /// <summary>
        /// 哈希码计算
        /// </summary>
        /// <returns>指向对象内存的指针</returns>
		public override int GetHashCode()
		{
			// Truncates the address to 32 bits on 64-bit processes; equal pointers still hash
			// equally.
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
		protected global::CPnts_AbscissaPoint* _NativeInstance;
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
			// Subclasses must override this; otherwise disposal throws.
			throw new Exception("必须自己实现销毁内存!");
		}
        /// <summary>
        /// C#释放内存的一个虚函数
        /// </summary>
        /// <param name="disposing"></param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches do the same work, so cleanup is identical from Dispose and from the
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
			// After an explicit Dispose the finalizer is skipped, so the object is freed only
			// once.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		#endregion
    }
}
