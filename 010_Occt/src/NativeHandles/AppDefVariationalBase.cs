/*
 * Holds a raw AppDef_Variational pointer together with an ownership flag, and ties the release of
 * the native object to Dispose and the finalizer. Both paths go through Dispose(bool) into
 * ReleaseNativeInstance. That method calls the overridable DeleteInstance only when the flag is
 * set, then clears both the pointer and the flag. SetInstance and the NativeInstancePtr setter
 * swap pointers, and they run DeleteInstance on the old pointer first when it is owned. Equality
 * and hash codes follow the pointer address, not the wrapper object.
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
	public unsafe abstract class AppDefVariationalBase : IDisposable, ICloneable
	{
		
		[XmlIgnore]
		protected AppDef_Variational* _NativeInstance;
		
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		/// <summary>
		/// deleteOnFinalize decides whether Dispose or the finalizer hands the pointer to
		/// DeleteInstance; pass false for an object that is owned elsewhere.
		/// </summary>
		public AppDefVariationalBase(AppDef_Variational* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Takes ownership, so this wrapper releases the object on Dispose or finalization.
		/// </summary>
		public AppDefVariationalBase(AppDef_Variational* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// A null pointer makes this a no-op, so a second Dispose, or the finalizer after Dispose,
		/// does nothing. Because the flag is cleared, a pointer adopted later is not released
		/// unless DeleteOnFinalize is set to true again.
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
		/// Frees the current native object when deleteOnFinalize is set and it is replaced, then
		/// adopts the new pointer. The flag itself stays as it was.
		/// </summary>
		public void SetInstance(AppDef_Variational* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance)
			{
				this.DeleteInstance();
			}
			this._NativeInstance = instance;
		}
		
		/// <summary>
		/// 获取或设置C++类AppDef_Variational对象的指针
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr NativeInstancePtrget = new System.IntPtr(((void*)(this._NativeInstance)));
				IntPtr nativeInstancePtrgetLocal = NativeInstancePtrget;
				// KeepAlive holds the wrapper reachable until the pointer has been read, so the
				// finalizer cannot release the native object in the middle of the read.
				GC.KeepAlive(this);
				return nativeInstancePtrgetLocal;
			}
			set
			{
				AppDef_Variational* NativeInstancePtrset;
				System.IntPtr ValueLocal = value;
				// IntPtr.Zero becomes a null pointer, which IsDisposed then reports as true.
				if ((ValueLocal == System.IntPtr.Zero))
				{
					NativeInstancePtrset = null;
				}
				else
				{
					NativeInstancePtrset = ((AppDef_Variational*)(ValueLocal.ToPointer()));
				}
				// Frees the previous object before a different pointer replaces it, when
				// deleteOnFinalize says this wrapper owns it.
				if (this._DeleteOnFinalize && NativeInstancePtrset != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = NativeInstancePtrset;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// 获取AppDef_Variational对象对应的非托管代码指针
		/// </summary>
		public static AppDef_Variational* To(System.IntPtr intPtr)
		{
			if ((intPtr == System.IntPtr.Zero))
			{
				return null;
			}
			return ((AppDef_Variational*)(intPtr.ToPointer()));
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
			// Only objects of this wrapper's runtime type or a subtype can match. Two wrappers
			// over the same address are equal even when only one of them owns it.
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (((byte)((this._NativeInstance == ((AppDefVariationalBase)(obj))._NativeInstance) ? 1 : 0)) != 0);
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			return ((int)(_NativeInstance));
		}
		
		/// <summary>
		/// Must be overridden, because releasing an owned pointer through this base version throws.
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
			// Finalization is skipped after an explicit Dispose, since ReleaseNativeInstance has
			// already run.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		~AppDefVariationalBase()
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
