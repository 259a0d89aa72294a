using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	/// <summary>
	/// Wraps one native pointer. Equality and hashing go by that pointer, and the ownership flag
	/// decides whether release also frees the native object.
	/// </summary>
	public abstract unsafe class NativeCurve2dCore : IDisposable, ICloneable
	{
		#region 私有成员
		[XmlIgnore]
		protected global::Approx_Curve2d* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion

		#region 构造析构
		/// <summary>
		/// 使用实例指针构造，并指定析构时是否释放实例
		/// </summary>
		public unsafe NativeCurve2dCore(global::Approx_Curve2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// 使用实例指针构造，析构时释放实例
		/// </summary>
		public unsafe NativeCurve2dCore(global::Approx_Curve2d* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeCurve2dCore()
		{
			__Destroy();
		}
		/// <summary>
		/// 彻底释放非托管资源
		/// </summary>
		private void __Destroy()
		{
			ReleaseUnmanagedResources();
		}

		/// <summary>
		/// 释放非托管代码
		/// </summary>
		private unsafe void ReleaseUnmanagedResources()
		{
			// This runs at most once: after the pointer is cleared, IsDisposed is true and later
			// calls do nothing, so Dispose can be repeated.
			if(!this.IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				// Clearing the flag along with the pointer means a pointer assigned later is not
				// freed unless ownership is set again.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// 释放本类中创建并需要由本类释放的内存
		/// </summary>
		public unsafe void SetInstance(global::Approx_Curve2d* instance)
		{
			// DeleteInstance is called only when this wrapper owns it and the new pointer differs,
			// and the flag is kept as it was for the new pointer.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			_NativeInstance = instance;
		}

 		/// <summary>
		/// Instance of class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr instance = (IntPtr)_NativeInstance;
				// Keeps this wrapper reachable until the pointer has been read, so a finalizer
				// cannot run in between.
				GC.KeepAlive(this);
				return instance;
			}
			set
			{
				// IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting
				// IsDisposed.
				global::Approx_Curve2d* instance = value == IntPtr.Zero ? null : (global::Approx_Curve2d*)value.ToPointer();
				if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::Approx_Curve2d* To(IntPtr intPtr)
		{
			return intPtr == IntPtr.Zero ? null : (global::Approx_Curve2d*)intPtr.ToPointer();
		}

		/// <summary>
		/// 复制一个新的对象
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			return null;
		}
		#endregion

		#region 属性

		/// <summary>
		/// Returns true if class instance is null (is not yet initialized). 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			get { return IsDisposed; }
		}

		/// <summary>
		/// 对象是否是空的
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			// True whenever no native pointer is held, whether none was ever assigned or it has
			// been released.
			get { return null == this || null == _NativeInstance ? true : false; }
		}

		/// <summary>
		/// 析构时是否调用DeleteInstance方法释放资源。若仅使用construct创建对象但不主动释放时为true, 
		/// 调用SetInstance()创建实例指针后需用户自己调用Dispose方法释放实例资源时设置为false。一般情况是不需要设置或修改该值。
		/// </summary>
		[Browsable(false)]
		[XmlIgnore] 
		public bool DeleteOnFinalize
		{
			get { return _DeleteOnFinalize; }
			set { _DeleteOnFinalize = value; }
		}

		/// <summary>
		/// 用于实现ICloneable接口的方法
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Function used to compare the current instance with another x-type instance
		/// </summary>
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// Matches obj of this runtime type or a subclass. Two wrappers are equal when they
			// hold the same native pointer, even if only one of them owns it.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((NativeCurve2dCore)obj)._NativeInstance;
			}
			return false;
		}

		/// <summary>
		/// 获取本对象的实例指针
		/// </summary>
		public override int GetHashCode()
		{
			// The pointer is cast to int, so on 64-bit only its low 32 bits count; equal pointers
			// still give equal hashes.
			return (int)_NativeInstance;
		}
		#endregion

		/// <summary>
		/// 释放非托管内存。派生类若需要释放内存时必须重写该方法。对于构造时标记为拥有析构权时默认调用该方法释放内存。
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// The base throws, so every derived class that owns its pointer must override this, or
			// releasing it throws.
			throw new Exception("必须自己实现销毁内存!");
		}

		/// <summary>
		/// Dispose内部调用
		/// </summary>
		/// <param name="disposing"></param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources();
			}
			else
			{
				ReleaseUnmanagedResources();
			}
		}

		/// <summary>
		/// 释放内存
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0
		}
	}
	public abstract unsafe partial class NativeCurve2dBase : NativeCurve2dCore
	{
		protected override void DeleteInstance()
		{
			// Does nothing for a null pointer. It makes two native calls on the instance and then
			// clears the field, so a repeated call returns at once.
			var p = _NativeInstance;
			if (null != p)
			{
				var p1 = p;
				Module1.aokm((opencascade.NativeGeom2dBSplineCurveHandle*)p1);
				Module1.bpiv(p1);
				_NativeInstance = null;
			}
		}
	}
}
