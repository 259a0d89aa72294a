using Occt;
using System;
using System.Runtime.InteropServices;
namespace NativeHandles
{
	/// <summary>
	/// Owns or borrows one native rotation builder; the flag records ownership and DeleteInstance
	/// frees it.
	/// </summary>
	public abstract class RotationHandleBase : IDisposable,ICloneable
	{
		/// <summary>
		/// 具体类中定义的内存
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		protected unsafe GC_MakeRotation * _NativeInstance;

		/// <summary>
		/// 是否对象销毁
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// 带内存初始化
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="deleteOnFinalize"></param>
		public unsafe RotationHandleBase(global::GC_MakeRotation * instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// 带内存初始化
		/// </summary>
		/// <param name="instance"></param>
		public unsafe RotationHandleBase(global::GC_MakeRotation * instance)
		{
			this._NativeInstance = instance ;
			// The one-argument constructor makes the handle the owner.
			this._DeleteOnFinalize = true;
		}

		~RotationHandleBase()
		{
			__Dispose();
		}
		/// <summary>
		/// 释放回调接口
		/// </summary>
		private void __Dispose()
		{
			DisposeNative();
		}

		/// <summary>
		/// 释放
		/// </summary>
		private unsafe void DisposeNative()
		{
			// A second dispose is a no-op because the pointer was already cleared.
			if(!IsDisposed)
			{
				if (this._DeleteOnFinalize) 
				{
					DeleteInstance ();
				}
				
				// A disposed handle is left non-owning with a null pointer.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}

		/// <summary>
		/// 置C++指针
		/// </summary>
		/// <param name="instance">C++指针</param>
		public unsafe void SetInstance(global::GC_MakeRotation * instance)
		{
			// Deletes the current object only when this wrapper owns it and the new pointer
			// differs before storing the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}

		/// <summary>
		/// 存储此对象的指针。
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ptr = new IntPtr((this._NativeInstance));
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				global::GC_MakeRotation* T;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero)
				{
					T = null;
				}
				else
				{
					T = (global::GC_MakeRotation*)ptr.ToPointer();
				}
				// The previous object is deleted before the new pointer is stored, only
				// when this wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && T != _NativeInstance) DeleteInstance();
				this._NativeInstance = T;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// 获取本类的指针
		/// </summary>
		/// <param name="intPtr">本类指针</param>
		/// <returns>如果是空，则返回的也是空</returns>
		public static unsafe global::GC_MakeRotation* To (IntPtr intPtr)
		{
			return (((intPtr) == (System.IntPtr.Zero)) ? null : ((global::GC_MakeRotation*) ((intPtr).ToPointer())));
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		public virtual object Clone()
		{
			// Returns null unless a derived class overrides it.
			return null;
		}

		/// <summary>
		/// 空对象
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		/// <summary>
		/// 销毁
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A null pointer counts as disposed.
				return ((null == this) || (null == this._NativeInstance));
			}
		}

		/// <summary>
		/// 是否终结
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this._DeleteOnFinalize = value;
			}
		}

		/// <summary>
		/// 判定对应是否相同
		/// </summary>
		/// <param name="obj">比较对象</param>
		/// <returns>值</returns>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Compares native addresses, so two handles over one object are equal.
				return (this._NativeInstance == ((RotationHandleBase)obj)._NativeInstance);
			}
			return false;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for the object.
		/// </returns>
		public override unsafe int GetHashCode()
		{
			// Hash is the pointer address cut down to an int, so collisions are possible.
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// 销毁类内的内存
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// The base throws; each concrete handle must supply its own release.
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		///  析构对象数据
		/// </summary>
		/// <param name="A_0">true为托管代码释放</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{	
			// Managed dispose and finalization take the same release path.
			if (A_0)
			{
				//调用托管代析构函数
				DisposeNative();
			}
			else
			{
				//调用非托管代析构函数
				DisposeNative();
			}
		}

		/// <summary>
		/// 释放
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// No finalization is needed once memory has been released.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// 定义
		/// </summary>
		public enum InitMode 
		{
			/// <summary>
			/// 未定义
			/// </summary>
			Uninitialized = 0,
		}
	};

	public abstract partial class RotationHandle : RotationHandleBase
	{
        protected override void DeleteInstance()
        {
            unsafe
            {
                var instancePtr = this._NativeInstance;
                // A null pointer is skipped, so this can be called repeatedly.
                if ((IntPtr)instancePtr != IntPtr.Zero)
                {
                    var ptr0 = (global::GC_MakeRotation*)instancePtr;
                    // The pointer is passed to both native calls in this order, then cleared.
                    Module1.apxo((NativeRecord*)ptr0);
                    Module1.bpiv(ptr0);
                    // Nulling the pointer prevents a double free on a later call.
                    this._NativeInstance = null;
                }
            }
        }
	};
}
