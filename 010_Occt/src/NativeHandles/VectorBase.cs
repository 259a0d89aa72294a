/*
 * Wraps a raw math_Vector pointer and records whether this wrapper is responsible for releasing
 * it. Explicit Dispose and the finalizer share one route, Dispose(bool) to ReleaseNativeInstance.
 * That route invokes DeleteInstance for an owned, non-null pointer and afterwards resets the
 * pointer and the flag. Pointer replacement through SetInstance or NativeInstancePtr first
 * releases an owned previous pointer. Comparison and hashing use the native address alone.
 */
namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Xml.Serialization;
	/// <summary>
	/// Abstract base class for managed wrappers of native objects. Implements IDisposable interface.
	/// </summary>
	public unsafe abstract class VectorBase : IDisposable, ICloneable
	{
		
		[XmlIgnore]
		protected math_Vector* _NativeInstance;
		
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// Passing false makes the wrapper a borrower; Dispose then only forgets the pointer.
		/// </summary>
		public VectorBase(math_Vector* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Ownership is implied here, so the vector is released by Dispose or by the finalizer.
		/// </summary>
		public VectorBase(math_Vector* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Once the pointer is null the whole body is skipped, so repeated calls are harmless.
		/// Leaving the flag false means a vector set later is not released until DeleteOnFinalize
		/// is set again.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <summary>
		/// Frees the current vector only when this wrapper owns it and the new pointer differs,
		/// then adopts the new pointer. The flag stays as it was.
		/// </summary>
		public void SetInstance(math_Vector* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		/// <summary>
		/// 获取或设置C++类math_Vector对象的指针
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr NativeInstancePtrget = new System.IntPtr(((void*)(this._NativeInstance)));
				IntPtr nativeInstancePtrgetLocal = NativeInstancePtrget;
				// The KeepAlive stops the finalizer from running before the pointer value has been
				// captured.
				GC.KeepAlive(this);
				return nativeInstancePtrgetLocal;
			}
			set
			{
				math_Vector* NativeInstancePtrset;
				System.IntPtr ValueLocal = value;
				// A zero handle is stored as a null pointer, after which IsDisposed and IsNULL
				// return true.
				if ((ValueLocal == System.IntPtr.Zero))
				{
					NativeInstancePtrset = null;
				}
				else
				{
					NativeInstancePtrset = ((math_Vector*)(ValueLocal.ToPointer()));
				}
				// Frees the previous vector before the new pointer replaces it, only
				// when this wrapper owns it and the new pointer differs.
				if (this._DeleteOnFinalize && NativeInstancePtrset != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = NativeInstancePtrset;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// 获取math_Vector对象对应的非托管代码指针
		/// </summary>
		public static math_Vector* To(System.IntPtr intPtr)
		{
			if ((intPtr == System.IntPtr.Zero))
			{
				return null;
			}
			return ((math_Vector*)(intPtr.ToPointer()));
		}
		
		public virtual object Clone()
		{
			return default(ICloneable);
		}
		
		[Browsable(false), XmlIgnore()]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.IsDisposed;
			}
		}
		
		[Browsable(false), XmlIgnore()]
		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int IsDisposedlocal;
				if (((null != this) 
							&& !((_NativeInstance == null))))
				{
					IsDisposedlocal = 0;
				}
				else
				{
					IsDisposedlocal = 1;
				}
				return (((byte)(IsDisposedlocal)) != 0);
			}
		}
		
		[Browsable(false), XmlIgnore()]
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
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object obj)
		{
			if ((object.ReferenceEquals(null, obj)))
			{
				GC.KeepAlive(this);
				return false;
			}
			// The type test uses this object's runtime type. Equality then depends only on the
			// address, so an owning wrapper and a borrowing one over the same vector are equal.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (((byte)((this._NativeInstance == ((VectorBase)(obj))._NativeInstance) ? 1 : 0)) != 0);
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			return ((int)(_NativeInstance));
		}
		
		/// <summary>
		/// Concrete owners replace this; if it is left in place, disposing an owned vector throws.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.ReleaseNativeInstance();
		}
		
		/// <summary>
		/// Disposes this instance.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			// No finalizer run is needed once Dispose(true) has released the vector.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Takes the same release path as Dispose, so an owned vector is still released when
		/// Dispose is never called; this happens on the finalizer thread.
		/// </summary>
		~VectorBase()
		{
			this.Dispose(false);
		}
		
		/// <summary>
		/// 初始化模式枚举类
		/// </summary>
		public enum InitMode
		{
			
			/// <summary>
			/// 未初始化
			/// </summary>
			Uninitialized = 0,
		}
	}
}
