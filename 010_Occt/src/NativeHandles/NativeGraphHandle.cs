using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace NativeHandles
{
	/// <summary>
	/// Wrapper ptr
	/// </summary>
	public abstract class NativeGraphHandle : IDisposable, ICloneable
	{
		/****************************  构造函数  ****************************/
		public enum InitMode
		{
			Uninitialized = 0,
		}
		
		[XmlIgnore]
		protected unsafe Interface_Graph* _NativeInstance; //**< Ptr of native object

		[XmlIgnore]
		protected bool _DeleteOnFinalize; //**< Flag indicating if the native object is to be deleted in
		   //* the destructor of this wrapper..

		public unsafe NativeGraphHandle(Interface_Graph* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeGraphHandle(Interface_Graph* instance)
		{ //构造函数重载
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		} 

		/****************************  方法区 ****************************/
		/**
		* Destructor.
		*/
		~NativeGraphHandle() { 
			// Runs on the finalizer thread with disposing false. Only the native pointer is
			// released, and only when DeleteOnFinalize is still set.
			Dispose(false); 
		} 
		
		
		
		// 用于赋值
		public unsafe void SetInstance(Interface_Graph* instance)
		{
			// The current native object is released, when this wrapper owns it and the new pointer
			// differs, before the new pointer is stored, so replacing an owned instance cannot
			// leak it. Ownership rules stay as they were: _DeleteOnFinalize is not changed.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		/// <summary>
		/// 获取或设置clr对象的实例句柄指针
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		unsafe public IntPtr NativeInstancePtr
		{
			get { var ret = new IntPtr(_NativeInstance); GC.KeepAlive(this); return ret; }
			//在这里需要释放可能存在的实例数据,所以不能使用属性直接来设置原生对象
			set
			{
				Interface_Graph * ptr;
				IntPtr _0 = value;

				if (_0 == IntPtr.Zero)
					ptr = null;
				else 
					ptr = (Interface_Graph *)_0.ToPointer();
				if (_DeleteOnFinalize && ptr != _NativeInstance) DeleteInstance();
				_NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe Interface_Graph * To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
				return null;
			else
				return (Interface_Graph *) intPtr.ToPointer();
		}
		
		
		public virtual object Clone()
		{
			return null;
		}
		
		/// <summary>
		/// 判断对象是否为空指针
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			get
			{
				// Null and disposed mean the same thing: no native pointer is held.
				return IsDisposed;
			}
		}
		
		
		/// <summary>
		/// 判断C++原生对象是否被释放，0为没有被释放，1为已经释放
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				{
					bool ret;
					// Inside an instance member "this" is never null, so the result depends only
					// on whether the pointer is null.
					if (null != this) 
						ret = (_NativeInstance != null ? 0 : 1) != 0;
					else 
						ret = 1 != 0;
					return ret;
				}
			}
		}
		
		/// <summary>
		/// 是否在destructor 中直接删除原生对象
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize 
		{
			 get { return _DeleteOnFinalize; }
			 set { _DeleteOnFinalize = value; }
		}

		
		
		
		
		public override unsafe bool Equals(Object obj) 
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			else if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Two wrappers are equal when they point to the same native object, even if they
				// are different managed instances. The other object must be of this runtime type
				// or a subclass of it.
				return (_NativeInstance == ((NativeGraphHandle ) obj)._NativeInstance ?1 :0) != 0;
			}
			else 
				return false;
		}
		
		public override unsafe int GetHashCode()
		{
			{
				// The hash is the pointer truncated to int, which matches Equals. On 64-bit,
				// addresses that differ only in the high bits give the same hash.
				return (int) _NativeInstance;
			}
		}
		
		protected virtual void DeleteInstance()
		{
			// Subclasses must override this to free the native object. Calling the base version
			// throws, including from the setter and from SetInstance.
			throw(new Exception("必须自己实现销毁内存!"));
		}
		

		
		/// <summary>
		/// 析构的是C++原生对象
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) 
		{
			{
				DisposeInstance();
			}
		}
		
		public void Dispose() 
		{
			Dispose(true);
			// Stops the finalizer from running Dispose a second time after the native object has
			// already been released.
			GC.SuppressFinalize(this);//这句代码很关键，告诉垃圾回收程序不要调用此实例已完成终结操作
			GC.KeepAlive(this);

		}
		
		/// <summary>
		/// 销毁对象,不需要暴露给NativeGraphHandle使用
		/// </summary>
		/// 因为NativeGraphHandle已经提供了Dispose,所以放在DisposeInstance
		private unsafe void DisposeInstance() 
		{
			{
				// Disposing twice does nothing, because the pointer is cleared after the first
				// release. Ownership is also dropped, so a later SetInstance does not free the new
				// object.
				if (!IsDisposed) 
				{
					if (_DeleteOnFinalize ) 
						DeleteInstance();
					_DeleteOnFinalize = false;
					_NativeInstance = null;
				}
			}
		}
		
	}
}
