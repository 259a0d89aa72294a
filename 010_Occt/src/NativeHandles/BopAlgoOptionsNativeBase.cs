/*
 * Holds a raw BOPAlgo_Options pointer with a flag saying whether this wrapper must free it.
 * Replacing the pointer through SetInstance or NativeInstancePtr, disposing and finalizing all
 * route deletion through the overridable DeleteInstance. Release then clears both fields, so later
 * calls skip the native object. Equals and GetHashCode use only the address.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace NativeHandles
{
	public abstract class BopAlgoOptionsNativeBase : System.IDisposable, System.ICloneable
	{
		#region "构造与销毁"
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::BOPAlgo_Options* _NativeInstance;
	
		/// <summary>
		/// Ownership flag: true makes release and replacement call DeleteInstance, and release
		/// resets it to false.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe BopAlgoOptionsNativeBase(global::BOPAlgo_Options* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}		
		
		/// <summary>
		/// The one-argument form makes the wrapper own the pointer.
		/// </summary>
		public unsafe BopAlgoOptionsNativeBase(global::BOPAlgo_Options* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Runs only when Dispose was not called, since Dispose suppresses finalization.
		/// </summary>
		~BopAlgoOptionsNativeBase()
		{
			this.Release();
		}
		private void Release()
		{
			this.ReleaseInstance();
		}
		
		private unsafe void ReleaseInstance()
		{
			// A null pointer means nothing to release, so calling this twice deletes at most once.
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
		/// The current instance is deleted only when this wrapper owns it and the new pointer
		/// differs, then the new pointer is stored.
		/// </summary>
		public unsafe void SetInstance(global::BOPAlgo_Options* instance)
		{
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
			    GC.KeepAlive(this);
			    return p;
			}
			set
			{
				global::BOPAlgo_Options* p;
				// IntPtr.Zero maps to null, so assigning it frees an owned instance and empties
				// the wrapper.
				if (value == System.IntPtr.Zero)
				{
				    p = null;
				}
				else
				{
					p = (global::BOPAlgo_Options*) value.ToPointer();
				}
				
				// Setting the pointer deletes the previous instance first, only when this wrapper
				// owns it and the new pointer differs.
				if (this._DeleteOnFinalize && p != this._NativeInstance) this.DeleteInstance();
				
				// The ownership flag is left as it was, so it now governs the new pointer.
				this._NativeInstance = p;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe global::BOPAlgo_Options* To(System.IntPtr intPtr)
		{
			if (intPtr == System.IntPtr.Zero )
			{
			    return null;
			}
			
			return (global::BOPAlgo_Options*) intPtr.ToPointer();
		}		
		#endregion
		
		#region "方法"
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
					
				// True exactly when the stored address is zero, including after release or after
				// assigning IntPtr.Zero.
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
			
			// Accepts this object's runtime type or a subtype, then tests pointer identity; for
			// example, two wrappers on one address are equal.
			if (this.GetType().IsInstanceOfType(obj))
			{
				bool rett = this._NativeInstance == ((BopAlgoOptionsNativeBase)obj)._NativeInstance;
				GC.KeepAlive(this);
				return rett;
			}
			
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// Hash comes from the address, so wrappers equal by Equals hash alike.
			return (int)this._NativeInstance;
		}
		#endregion
		
		#region "内存管理"
		/// <summary>
		/// Derived classes must override this with the native free, because the base version throws
		/// whenever an owning wrapper is released.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// Both branches call ReleaseInstance, so disposal and finalization free the pointer
		/// identically.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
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
			// Suppressing finalization after release stops the finalizer from releasing again.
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
