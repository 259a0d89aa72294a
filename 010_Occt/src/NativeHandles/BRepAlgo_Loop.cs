/*
 * Wraps a raw pointer to a native BRepAlgo_Loop in a disposable managed handle that also records
 * whether it owns that native object. The constructors, SetInstance and the NativeInstancePtr
 * setter store the pointer. Dispose and the finalizer both go through ReleaseNativeInstance, which
 * frees an owned object once via DeleteInstance and then clears both the pointer and the ownership
 * flag. The abstract base cannot free anything itself, because its DeleteInstance throws.
 * LoopHandleBase supplies the version that passes the pointer to the native release calls.
 */
namespace NativeHandles
{
    #region Generated Code

	using System;
	using System.Runtime;
	using System.Runtime.ExceptionServices;
    using System.ComponentModel;
    using System.Xml.Serialization;

	using nint = System.IntPtr;

    public abstract unsafe class BRepAlgoLoopNativeBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore] protected BRepAlgo_Loop* _NativeInstance;
		/// <summary>
		/// When true, releasing or replacing the pointer frees the native loop. The flag stays true
		/// for a new pointer stored through SetInstance, so that pointer becomes owned as well.
		/// </summary>
		[XmlIgnore] protected bool _DeleteOnFinalize;

		public BRepAlgoLoopNativeBase(BRepAlgo_Loop* instance, bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public BRepAlgoLoopNativeBase(BRepAlgo_Loop* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~BRepAlgoLoopNativeBase()
		{
			this.CleanupNativeInstance();
		}

		private void CleanupNativeInstance()
		{
			ReleaseNativeInstance();
		}

		private void ReleaseNativeInstance()
		{
			// With a null pointer the whole release does nothing, so a second Dispose never frees
			// twice.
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

    	public void SetInstance(BRepAlgo_Loop* instance)
    	{
			// When DeleteOnFinalize is true, the held loop is freed before a different pointer is
			// stored.
			if (_DeleteOnFinalize && instance != _NativeInstance)
				this.DeleteInstance();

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
				BRepAlgo_Loop* instance = null;
				{
					nint ptr = value;
					if (ptr != System.IntPtr.Zero)
					{
						instance = (BRepAlgo_Loop*)ptr;
					}
				}
				// A zero value becomes null. An owned old loop is freed before a different pointer
				// is stored.
				if (_DeleteOnFinalize && instance != _NativeInstance)
					this.DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		#region Static Methods

		public static BRepAlgo_Loop* To(nint intPtr)
		{
			if (intPtr == System.IntPtr.Zero)
				return null;
			return (BRepAlgo_Loop*)intPtr;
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
            // Equal when obj is this runtime type or a type derived from it and both wrap the same
            // native address. An owning wrapper and its non-owning clone therefore compare equal.
            if (this.GetType().IsInstanceOfType(obj))
            {
				GC.KeepAlive(this);
                return ((nint)(this._NativeInstance) == (nint)((BRepAlgoLoopNativeBase)obj)._NativeInstance);
            }
            return false;
		}

		public override int GetHashCode()
		{
			return (int)(void*)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// An owning wrapper whose class does not override this throws here on Dispose or
			// finalization.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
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

    public abstract unsafe partial class LoopHandleBase : BRepAlgoLoopNativeBase
    {
    	protected override void DeleteInstance()
    	{
    		nint tmp = (nint)_NativeInstance;
    		if (tmp != System.IntPtr.Zero)
    		{
				BRepAlgo_Loop* obj = (BRepAlgo_Loop*)tmp;
				// The pointer goes to Module1.aura and then to Module1.bpiv. Clearing the field
				// afterwards lets ReleaseNativeInstance and SetInstance treat the object as gone.
				Module1.aura(obj);

				Module1.bpiv((void*)obj);

    			_NativeInstance = null;
    		}
    	}
    }
    #endregion
}
