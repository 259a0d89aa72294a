/*
 * Gives a native gp_Elips2d pointer a managed, disposable wrapper with an ownership flag. The
 * flag, true unless the two-argument constructor says otherwise, controls whether Dispose, the
 * finalizer, SetInstance and the NativeInstancePtr setter release the current pointer through
 * DeleteInstance. The base DeleteInstance throws; NativeEllipse2d overrides it to hand the pointer
 * to Module1.bpiv. Two wrappers compare equal and hash alike when they hold the same address.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NativeHandles
{
	public abstract class NativeEllipse2dBase : IDisposable, ICloneable
	{
		[XmlIgnore] protected unsafe gp_Elips2d* _NativeInstance;
		
		/* Used to decide whether to delete the instance or not in the Dispose method */
		[XmlIgnore] protected bool _DeleteOnFinalize;
		
		public unsafe NativeEllipse2dBase(gp_Elips2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe NativeEllipse2dBase(gp_Elips2d* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		private unsafe void _Dispose()
		{
			// Once the pointer is null this is a no-op, so repeated disposal is harmless. The flag
			// and pointer are cleared after DeleteInstance, which still needs the pointer.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		
		/// <summary>
		/// Deletes the current instance only when this wrapper owns it and the new pointer
		/// differs before storing the new pointer.
		/// </summary>
		public unsafe void SetInstance(gp_Elips2d* instance)
		{
			// For example, an owning wrapper holding A that receives B deletes A and keeps B as
			// owned. If it receives A again, nothing is deleted.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		[XmlIgnore, Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Stops the GC from finalizing the wrapper, and possibly deleting the native
				// object, before the address is copied out.
				GC.KeepAlive(this);
				return result;
			}
			// Zero maps to null; the old instance is deleted, when this wrapper owns it and the new
			// pointer differs, before the new one is stored.
			set
			{
				var ptrTmp = value;
				var instanceTmp = ptrTmp == IntPtr.Zero ? null : (gp_Elips2d*)ptrTmp.ToPointer();
				if (_DeleteOnFinalize && instanceTmp != _NativeInstance) DeleteInstance();
				_NativeInstance = instanceTmp;
				GC.KeepAlive(this);
			}
		}
		
		public static unsafe gp_Elips2d* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (gp_Elips2d*)intPtr.ToPointer();
		}
		
		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore, Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[XmlIgnore, Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The this check is always true inside an instance member, so only a null pointer
				// counts as disposed.
				return !(null != this && !(null == _NativeInstance));
			}
		}
		
		[XmlIgnore, Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_DeleteOnFinalize = value;
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// The type test is one-sided: obj must be this runtime type or a subtype of it for the
			// addresses to be compared.
			if (GetType().IsInstanceOfType(obj))
			{
			    GC.KeepAlive(this);
				return _NativeInstance == ((NativeEllipse2dBase) obj)._NativeInstance;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			return (int) _NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Reached only when a subclass that owns its pointer does not override this.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this._Dispose();
		}
		
		~NativeEllipse2dBase()
		{
			// Runs only when Dispose was not called, because Dispose suppresses finalization. It
			// takes the same guarded path.
			Dispose(false);
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		/// <summary>用于指定类初始化方式</summary>
		public enum InitMode
		{
			/// <summary>新建时：让对象保持在未初始化状态</summary>
			Uninitialized = 0,
		}
	}

	public abstract partial class NativeEllipse2d : NativeEllipse2dBase
	{
		protected override unsafe void DeleteInstance()
		{
			gp_Elips2d* intPtr = _NativeInstance;
			// Does nothing on a null pointer. Otherwise it passes the pointer to Module1.bpiv and
			// nulls the field.
			if (!(null == intPtr))
			{
				Module1.bpiv(intPtr);
				_NativeInstance = null;
			}
		}
	}
}
