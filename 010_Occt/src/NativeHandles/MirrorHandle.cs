using Occt;
using System;
using System.Runtime.InteropServices;
namespace NativeHandles
{
	/// <summary>
	/// Owns or borrows one native mirror builder; ownership is tracked by _DeleteOnFinalize and
	/// freeing is done by DeleteInstance.
	/// </summary>
	public abstract class GCMakeMirrorHandleBase : IDisposable,ICloneable
	{
		/// <summary>
		/// 具体类中定义的内存
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		protected unsafe global::GC_MakeMirror * _NativeInstance;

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
		public unsafe GCMakeMirrorHandleBase(global::GC_MakeMirror * instance,[MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// 带内存初始化
		/// </summary>
		/// <param name="instance"></param>
		public unsafe GCMakeMirrorHandleBase(global::GC_MakeMirror * instance)
		{
			this._NativeInstance = instance ;
			// Without a flag the handle takes ownership and frees the pointer when disposed.
			this._DeleteOnFinalize = true;
		}

		~GCMakeMirrorHandleBase()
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
			// Disposing twice does nothing, because the pointer is cleared the first time.
			if(!IsDisposed)
			{
				if (this._DeleteOnFinalize) 
				{
					DeleteInstance ();
				}
				
				// After dispose the handle neither owns nor points to anything, whatever the flag
				// was before.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}

		/// <summary>
		/// 置C++指针
		/// </summary>
		/// <param name="instance">C++指针</param>
		public unsafe void SetInstance(global::GC_MakeMirror * instance)
		{
			// The old pointer is deleted only when this wrapper owns it and the new pointer
			// differs.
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
				global::GC_MakeMirror* T;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero)
				{
					T = null;
				}
				else
				{
					T = (global::GC_MakeMirror*)ptr.ToPointer();
				}
				// Same as SetInstance: the previous object is deleted before the new pointer is
				// stored, only when this wrapper owns it and the new pointer differs.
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
		public static unsafe global::GC_MakeMirror* To (IntPtr intPtr)
		{
			return (((intPtr) == (System.IntPtr.Zero)) ? null : ((global::GC_MakeMirror*) ((intPtr).ToPointer())));
		}

		/// <summary>
		/// 拷贝
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			// The base gives no copy; derived builders override this.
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
				// A handle whose pointer is null counts as disposed, including one that never had
				// a native object.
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
				// Equal only when both handles point at the same native object, not when their
				// contents match.
				return (this._NativeInstance == ((GCMakeMirrorHandleBase)obj)._NativeInstance);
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
			// The pointer address is truncated to 32 bits, so different objects may share a hash
			// code.
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// 销毁类内的内存
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Derived classes must override this; the base throws when it is called.
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		///  析构对象数据
		/// </summary>
		/// <param name="A_0">true为托管代码释放</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{	
			// Both branches run the same release, so disposing and finalizing free memory the same
			// way.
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
			// Once released, the finalizer need not run for this object.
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

	public abstract partial class MirrorHandle : GCMakeMirrorHandleBase
	{
        protected override void DeleteInstance()
        {
            unsafe
            {
                var instancePtr = this._NativeInstance;
                // A null pointer is skipped, so deleting an already-cleared handle does nothing.
                if ((IntPtr)instancePtr != IntPtr.Zero)
                {
                    var ptr0 = (global::GC_MakeMirror*)instancePtr;
                    // These two native calls run in this order before the pointer is cleared.
                    Module1.apxo((NativeRecord*)ptr0);
                    Module1.bpiv(ptr0);
                    // Clearing the pointer stops a later delete from freeing it again.
                    this._NativeInstance = null;
                }
            }
        }
	};
}
