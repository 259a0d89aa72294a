/*
 * Wraps a native BOPAlgo_CheckResult pointer in a disposable managed object that records whether
 * it owns that pointer. The _DeleteOnFinalize flag decides ownership. Release through Dispose or
 * the finalizer calls DeleteInstance only when the flag is set, then clears both the flag and the
 * pointer so later releases do nothing. Replacing the pointer through SetInstance or
 * NativeInstancePtr deletes the old owned object first. Equality and hashing go by pointer
 * identity, and IsDisposed just means the pointer is null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NativeHandles
{
	/// <summary>
	/// 对象实例基类
	/// </summary>
	public abstract class CheckResultHandle : System.IDisposable, System.ICloneable
	{
		#region "构造与销毁"
		/// <summary>
		/// Null means no native object. IsDisposed, IsNULL and ReleaseInstance all test this field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe BOPAlgo_CheckResult* _NativeInstance;
	
		/// <summary>
		/// True while this wrapper owns the pointer and must delete it on release. It is set to
		/// false after the first release.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe CheckResultHandle(BOPAlgo_CheckResult* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}		
		
		/// <summary>
		/// The single-argument form takes ownership, so the native object is deleted when this
		/// wrapper is disposed or finalized.
		/// </summary>
		public unsafe CheckResultHandle(BOPAlgo_CheckResult* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// This only runs if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~CheckResultHandle()
		{
			this.Release();
		}
		private void Release()
		{
			this.ReleaseInstance();
		}
		
		private unsafe void ReleaseInstance()
		{
			// A null pointer counts as already released, so a second call deletes nothing.
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				
				// With the flag cleared, a later SetInstance or NativeInstancePtr assignment
				// cannot delete anything through this wrapper.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}
		
		/// <summary>
		/// The current instance is deleted only when this wrapper owns it and the new pointer
		/// differs, then the new pointer is stored.
		/// </summary>
		public unsafe void SetInstance(BOPAlgo_CheckResult* instance)
		{
			// The ownership flag keeps its current value, so an owning wrapper will later delete
			// the new pointer too.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
			    System.IntPtr p = new System.IntPtr(this._NativeInstance);
			    // KeepAlive keeps the wrapper reachable until the pointer has been read, so the
			    // finalizer cannot run first.
			    GC.KeepAlive(this);
			    return p;
			}
			set
			{
				BOPAlgo_CheckResult* p;
				// IntPtr.Zero becomes a null pointer, which leaves the wrapper reporting
				// IsDisposed.
				if (value == System.IntPtr.Zero)
				{
				    p = null;
				}
				else
				{
					p = (BOPAlgo_CheckResult*) value.ToPointer();
				}
				
				// Assigning a pointer deletes the old native object first, only when this
				// wrapper owns it and the new pointer differs.
				if (this._DeleteOnFinalize && p != this._NativeInstance) this.DeleteInstance();
				
				this._NativeInstance = p;
				GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// Zero maps to null. Any other value is reinterpreted as a pointer without checks.
		/// </summary>
		public static unsafe BOPAlgo_CheckResult* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero )
			{
			    return null;
			}
			
			return (BOPAlgo_CheckResult*) intPtr.ToPointer();
		}		
		#endregion
		
		#region "方法"
		/// <summary>
		/// The base clone returns null. BOPAlgo_CheckResult overrides it.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				return this.IsDisposed;
			}
		}
		
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				bool ret;
					
				// This is purely a null-pointer test, so a non-owning wrapper with a live pointer
				// is not disposed.
				if (null == (object)this || (IntPtr)_NativeInstance == IntPtr.Zero)
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				
				return ret;
			}
		}
		
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				return _DeleteOnFinalize;
			}
			
			[param: MarshalAs(UnmanagedType.U1)] set
			{
				_DeleteOnFinalize = value;
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)] 
		public override unsafe bool Equals(object obj)
		{
			// 如果obj为空,直接返回,这里一定要调用ReferenceEquals,不然调用==时会调用重载的运算符==
			if (object.ReferenceEquals(null, obj))
			{
			    GC.KeepAlive(this);
			    return false;
			}
			
			// This matches only when obj has this instance's runtime type or derives from it.
			// Ownership is ignored, so an owning wrapper and its non-owning Clone are equal.
			if (this.GetType().IsInstanceOfType(obj))
			{
				bool rett = this._NativeInstance == ((CheckResultHandle)obj)._NativeInstance;
				GC.KeepAlive(this);
				return rett;
			}
			
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// The pointer value is cast to int, so wrappers that are Equal share a hash.
			return (int)this._NativeInstance;
		}
		#endregion
		
		#region "内存管理"
		/// <summary>
		/// This runs only for an owning wrapper. The base version throws, so every owning subclass
		/// must replace it.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// Both the disposing and the non-disposing call release the native object the same way.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{	
				this.ReleaseInstance();
			}
			else
			{
				this.ReleaseInstance();
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			// Finalization is suppressed after the release, so the finalizer will not run
			// ReleaseInstance again.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion
		
		#region "枚举"
		public enum InitMode
		{
			Uninitialized = 0
		}
		#endregion
	}
}
