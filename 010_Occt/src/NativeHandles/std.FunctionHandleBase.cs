/*
 * Holds one native AppCont_Function pointer behind IDisposable, with _DeleteOnFinalize saying
 * whether the wrapper owns it. The owning flag is set by the constructor, where the one-argument
 * form claims ownership, and can be changed through DeleteOnFinalize. On Dispose or finalization,
 * ReleaseInstance deletes an owned object through the overridable DeleteInstance and then forgets
 * the pointer. Replacing the pointer by SetInstance or NativeInstancePtr deletes an owned old
 * object first.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class FunctionHandleBase : IDisposable, ICloneable
	{
		/// <summary>
		///     Represents initialization mode
		/// </summary>
		public enum InitMode
		{
			/// <summary>
			///     Default value, indicates that no initialization was performed.
			/// </summary>
			Uninitialized = 0
		}

		[XmlIgnore]
		protected unsafe AppCont_Function* _NativeInstance;

		/// <summary>
		/// Ownership flag; ReleaseInstance clears it so a later Dispose or finalizer run deletes
		/// nothing.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return (object)this == null || _NativeInstance == null;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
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

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr nativeInstance = new IntPtr(_NativeInstance);
				IntPtr result = nativeInstance;
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The old pointer is deleted only when this wrapper owns it and the new pointer
				// differs, then the new one is stored.
				AppCont_Function* nativeInstance = ((value == IntPtr.Zero) ? null : ((AppCont_Function*)value.ToPointer()));
				if (_DeleteOnFinalize && nativeInstance != _NativeInstance) DeleteInstance();
				// Ownership is not reset here: an owning wrapper takes over the new pointer as
				// owner as well.
				_NativeInstance = nativeInstance;
				GC.KeepAlive(this);
			}
		}

		public unsafe FunctionHandleBase(AppCont_Function* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe FunctionHandleBase(AppCont_Function* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~FunctionHandleBase()
		{
			Destroy();
		}
		private void Destroy()
		{
			ReleaseInstance();
		}

		/// <summary>
		/// Guarded by IsDisposed, so repeated calls do nothing more: the first one nulls the
		/// pointer and each later one returns at once.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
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
		/// Deletes the current object, when this wrapper owns it and the new pointer differs,
		/// before taking the new pointer.
		/// </summary>
		public unsafe void SetInstance(AppCont_Function* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		/// <summary>
		/// IntPtr.Zero becomes null; any other value is cast to the native pointer without checks.
		/// </summary>
		public static unsafe AppCont_Function* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (AppCont_Function*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((FunctionHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash follows the pointer value, consistent with Equals; a null pointer gives 0.
			return (int)_NativeInstance;
		}

		/// <summary>
		/// This base version throws, so an owning wrapper needs a derived override or release fails
		/// with this exception.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseInstance();
				return;
			}
			ReleaseInstance();
		}

		/// <summary>
		///     Free memory before object has been garbage collected
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
