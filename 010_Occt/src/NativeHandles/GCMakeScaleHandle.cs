using Occt;
using System;
using System.Runtime.InteropServices;
namespace NativeHandles
{
	/// <summary>
	/// Owns or borrows one native scale builder; _DeleteOnFinalize decides whether dispose frees
	/// it.
	/// </summary>
	public abstract class GCMakeScaleHandleBase : IDisposable,ICloneable
	{
		/// <summary>
		/// 具体类中定义的内存
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		protected unsafe global::GC_MakeScale * _NativeInstance;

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
		public unsafe GCMakeScaleHandleBase(global::GC_MakeScale * instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// 带内存初始化
		/// </summary>
		/// <param name="instance"></param>
		public unsafe GCMakeScaleHandleBase(global::GC_MakeScale * instance)
		{
			this._NativeInstance = instance ;
			// Default ownership: this handle frees the pointer on dispose.
			this._DeleteOnFinalize = true;
		}

		~GCMakeScaleHandleBase()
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
		/// 释放内存
		/// </summary>
		private unsafe void DisposeNative()
		{
			// Repeated dispose is harmless because the pointer is nulled the first time.
			if(!IsDisposed)
			{
				if (this._DeleteOnFinalize) 
				{
					DeleteInstance ();
				}
				
				// Both flag and pointer are reset so the handle no longer refers to native memory.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}

		/// <summary>
		/// 置C++指针
		/// </summary>
		/// <param name="instance">C++指针</param>
		public unsafe void SetInstance(global::GC_MakeScale * instance)
		{
			// The current object is deleted before replacement only when this wrapper owns it
			// and the new pointer differs.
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
				global::GC_MakeScale* T;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero)
				{
					T = null;
				}
				else
				{
					T = (global::GC_MakeScale*)ptr.ToPointer();
				}
				// Deletes the old object only when this wrapper owns it and the new pointer
				// differs, then stores the new pointer, which may be null.
				if (_DeleteOnFinalize && T != _NativeInstance) DeleteInstance();
				this._NativeInstance = T;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// 传出内存指针
		/// </summary>
		/// <param name="intPtr"></param>
		/// <returns>如果是空，则返回的也是空</returns>
		public static unsafe global::GC_MakeScale* To (IntPtr intPtr)
		{
			return (((intPtr) == (System.IntPtr.Zero)) ? null : ((global::GC_MakeScale*) ((intPtr).ToPointer())));
		}

		/// <summary>
		/// 拷贝
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			// No copy at this level; derived classes override.
			return null;
		}

		/// <summary>
		/// 是否销毁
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
		///  Allows you to determine whether this instance is disposed or not at runtime.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A handle with no pointer reports itself disposed.
				return (null == this || (null == this._NativeInstance));
			}
		}

		/// <summary>
		/// 是否释放内存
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
		/// 比较是不是同一个对象
		/// </summary>
		/// <param name="obj">比较另一个对象</param>
		/// <returns>判断是否是一个对象</returns>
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
				// Equality means the same native address.
				return (this._NativeInstance == ((GCMakeScaleHandleBase)obj)._NativeInstance);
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
			// Truncates the address to 32 bits; distinct objects can collide.
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// 销毁类内的内存
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Must be overridden; calling the base throws.
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		///  析构对象数据
		/// </summary>
		/// <param name="A_0">true为托管代码释放</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{	
			// Both dispose paths release memory the same way.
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
		/// 释放类
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Finalizer is skipped after an explicit release.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// 定义
		/// </summary>
		public enum InitMode
		{
			/// <summary>
			/// 未初始化
			/// </summary>
			Uninitialized = 0,
		}
	};

	public abstract partial class GCMakeScaleHandle : GCMakeScaleHandleBase
	{
        protected override void DeleteInstance()
        {
            unsafe
            {
                var instancePtr = this._NativeInstance;
                // Skips a null pointer so repeated deletes are no-ops.
                if ((IntPtr)instancePtr != IntPtr.Zero)
                {
                    var ptr0 = (global::GC_MakeScale*)instancePtr;
                    // The two native calls are made in this order on the same pointer before it is
                    // cleared.
                    Module1.apxo((NativeRecord*)ptr0);
                    Module1.bpiv(ptr0);
                    // Clearing stops a second free.
                    this._NativeInstance = null;
                }
            }
        }
	};
}
