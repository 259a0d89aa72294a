/*
 * Gives a native math_Gauss pointer a managed IDisposable wrapper that knows whether it owns the
 * pointer. GaussNativeBase stores the pointer and an ownership flag. Its finalizer, Dispose,
 * SetInstance and NativeInstancePtr setter call the virtual DeleteInstance only when the flag is
 * set, and release then clears both fields. GaussDeletingBase fills in DeleteInstance with a call
 * to Module1.bhre. math_Gauss adds static helpers that map an IntPtr to a raw pointer or to a new
 * wrapper, with zero mapping to null.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class GaussNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe math_Gauss* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Lets the caller say whether this wrapper frees the object; pass false for a pointer
		/// owned elsewhere.
		/// </summary>
		public unsafe GaussNativeBase(math_Gauss* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe GaussNativeBase(math_Gauss* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Runs only when Dispose was not called, since Dispose suppresses finalization; either way
		/// the same release logic applies.
		/// </summary>
		~GaussNativeBase()
		{
			ReleaseNativeInstance();
		}
		
		private unsafe void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// Cleared even for a non-owned pointer, so the wrapper ends up detached and
				// IsDisposed turns true.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		public unsafe void SetInstance(math_Gauss* instance)
		{
			// The old instance is freed only when this wrapper owns it and the new pointer differs
			// before the new pointer is stored, with the ownership flag left as it was.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				math_Gauss* instance;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero) instance = null;
				else instance = (math_Gauss*)ptr.ToPointer();

				// Setting the pointer frees the previous one, only when this wrapper owns it and
				// the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		
		
		public static unsafe math_Gauss* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (math_Gauss*)intPtr.ToPointer();
		}
		public virtual object Clone()
		{
			return null;
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return IsDisposed; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return null == this || null == this._NativeInstance; }
		}

		/// <summary>
		/// Changing this after construction moves ownership: set it false before handing the
		/// pointer to another owner, so release here only forgets it.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this._DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { this._DeleteOnFinalize = value; }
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
				return this._NativeInstance == ((GaussNativeBase)obj)._NativeInstance;
			}
			return false;
		}
		/// <summary>
		/// Built from the pointer value, matching Equals, so wrappers on one pointer hash alike.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		
		public enum InitMode
		{ Uninitialized = 0 }
		protected virtual void DeleteInstance()
		{
			throw (new Exception("必须自己实现销毁内存!"));
		}

		/// <summary>
		/// Both branches call the same release, so the argument does not change the outcome.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				ReleaseNativeInstance();
				return;
			}
			ReleaseNativeInstance();
		}

		/// <summary>
		/// Finalization is suppressed after release since the pointer is already cleared.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace NativeHandles
{
	public abstract partial class GaussDeletingBase : GaussNativeBase
	{
		/// <summary>
		/// Reads the field once, skips null, hands the pointer to Module1.bhre with 1U and nulls
		/// the field afterwards.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			math_Gauss* sref = _NativeInstance;
			if (IntPtr.Zero != (IntPtr)sref)
			{
				Module1.bhre(sref, 1U);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class math_Gauss : NativeHandles.GaussDeletingBase
	{
		public static unsafe new global::math_Gauss* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::math_Gauss*)(instancePtr.ToPointer());
		}

		/// <summary>
		/// Returns null for zero instead of a wrapper that would report IsDisposed at once.
		/// </summary>
		public static unsafe math_Gauss Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_Gauss((global::math_Gauss*)(instance.ToPointer()), deleteOnFinalize);
		}

		public static unsafe math_Gauss Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_Gauss((global::math_Gauss*)(instance.ToPointer()));
		}

		/// <summary>
		/// The clone wraps the same pointer but does not own it.
		/// </summary>
		public override unsafe object Clone() { return new math_Gauss(this.NativeInstance, false); }
	}
}
