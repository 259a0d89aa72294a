/*
 * Gives managed code an owning or borrowing handle over a native BRepApprox_Approx pointer. The
 * pointer and the ownership flag are the only state. Every release path (Dispose, the finalizer,
 * SetInstance and the NativeInstancePtr setter) ends in DeleteInstance when the handle owns the
 * object. ApproxHandleBase supplies that DeleteInstance. The base version throws, so an owning
 * handle is released without error only through an ApproxHandleBase subclass.
 */
namespace NativeHandles
{
    #region Generated Code
    
	using System;
	using System.Runtime;
	using System.Runtime.ExceptionServices;
	using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Xml.Serialization;

	using nint = System.IntPtr;
	using nuint = System.UIntPtr;
	using nchar = System.Char;
        
    public abstract unsafe class ApproxNativeBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore] protected BRepApprox_Approx* _NativeInstance;
		/// <summary>
		/// With false, Dispose and the finalizer only drop the pointer and leave the native object
		/// to whoever else holds it.
		/// </summary>
		[XmlIgnore] protected bool _DeleteOnFinalize;
		
		public ApproxNativeBase(BRepApprox_Approx* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public ApproxNativeBase(BRepApprox_Approx* instance)
		{
			_NativeInstance = instance;
			// This constructor assumes ownership; pass false to the two-argument constructor for a
			// borrowed pointer.
			_DeleteOnFinalize = true;
		}
		
		~ApproxNativeBase()
		{
			this.CleanupNativeInstance();
		}

		private void CleanupNativeInstance()
		{
			ReleaseNativeInstance();
		}
	
		private void ReleaseNativeInstance()
		{
			// Runs only while a pointer is held. For example, after a first Dispose the pointer is
			// null, so a second call skips DeleteInstance entirely.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
    	public void SetInstance(BRepApprox_Approx* instance)
    	{
			// The current native object is freed before the new pointer is adopted, only
			// when this wrapper owns it and the new pointer differs.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
    	
    		_NativeInstance = instance;
    	}
		
		[Browsable(false), XmlIgnore]
		public nint NativeInstancePtr
		{
			get
			{
				nint ptr = (nint)_NativeInstance;
				GC.KeepAlive(this);
				return ptr;
			}
			set
			{
				BRepApprox_Approx* instance = null;
				{
					nint ptr = value;
					if (ptr != System.IntPtr.Zero)
					{
						instance = (BRepApprox_Approx*)ptr;
					}
				}
				// A zero value becomes null. The old instance is freed, when this wrapper owns
				// it and the new pointer differs, before the new pointer is stored.
				if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
	
		#region Static Methods
		
		/// <summary>
		/// Turns a zero handle into a null pointer and otherwise reinterprets the address; nothing
		/// is wrapped or owned.
		/// </summary>
		public static BRepApprox_Approx* To(nint intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (BRepApprox_Approx*)intPtr;
		}
		
		#endregion
		
		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsDisposed
		{
			get
			{
				return (null == this || _NativeInstance == null);
			}
		}

		[Browsable(false), XmlIgnore]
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

		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
            if (this.GetType().IsInstanceOfType(obj))
            {
				GC.KeepAlive(this);
                // Compares addresses only, so two wrappers with different ownership flags over one
                // object are equal.
                return ((nint)(this._NativeInstance) == (nint)((ApproxNativeBase)obj)._NativeInstance);
            }
            return false;
		}

		public override int GetHashCode()
		{
			return (int)(void*)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// The disposing flag is ignored, so a managed release and a finalizer release do the
			// same work.
			this.ReleaseNativeInstance();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		
		
		#region 枚举
		
		
		/// <summary>
		/// 初始化模式
		/// </summary>
		public enum InitMode
		{
			/// <summary>
			/// 不初始化
			/// </summary>
			Uninitialized = 0,
			
			
		}
		#endregion
		
	}
	#endregion
	
    #region Generated Code Finalizer
	
    public abstract unsafe partial class ApproxHandleBase : ApproxNativeBase
    {
    	protected override void DeleteInstance()
    	{
    		nint tmp = (nint)_NativeInstance;
    		if (tmp != System.IntPtr.Zero)
    		{
				BRepApprox_Approx* obj = (BRepApprox_Approx*)tmp;
				// Module1.aurr is passed the typed pointer and Module1.bpiv the same address as
				// void*. Both run only for a non-zero pointer.
				Module1.aurr(obj);
    		
				Module1.bpiv((void*)obj);
				
    			_NativeInstance = null;
    		}
    	}    
    }
    #endregion
}
