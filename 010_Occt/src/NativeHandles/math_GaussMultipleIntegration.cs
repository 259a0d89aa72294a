/*
 * Manages a native math_GaussMultipleIntegration pointer behind an IDisposable, ICloneable
 * wrapper. MultipleIntegrationNativeBase holds the pointer together with a flag saying whether
 * this wrapper owns it. Its finalizer, Dispose, SetInstance and NativeInstancePtr setter release
 * or replace the pointer, calling the virtual DeleteInstance only when that flag is set.
 * MultipleIntegrationDeletingBase implements DeleteInstance as a single call to Module1.bpiv.
 * math_GaussMultipleIntegration adds To and Cast for turning an IntPtr into a raw pointer or a
 * wrapper, and a Clone that shares the pointer.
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
	public abstract class MultipleIntegrationNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null marks the wrapper as disposed; every release path sets it to null.
		/// </summary>
		[XmlIgnore]
		protected unsafe math_GaussMultipleIntegration* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe MultipleIntegrationNativeBase(math_GaussMultipleIntegration* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// The single-argument form always takes ownership.
		/// </summary>
		public unsafe MultipleIntegrationNativeBase(math_GaussMultipleIntegration* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~MultipleIntegrationNativeBase()
		{
			ReleaseNativeInstance();
		}
		
		/// <summary>
		/// The IsDisposed check makes a second call harmless: after the first, the pointer is null
		/// and nothing is freed again.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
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
		/// The previous instance is freed only when this wrapper owns it and the new pointer
		/// differs before the new pointer is stored.
		/// </summary>
		public unsafe void SetInstance(math_GaussMultipleIntegration* instance)
		{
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
			// Zero maps to a null pointer, so assigning IntPtr.Zero to an owning wrapper frees its
			// object and leaves it disposed.
			set
			{
				math_GaussMultipleIntegration* instance;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero) instance = null;
				else instance = (math_GaussMultipleIntegration*)ptr.ToPointer();

				// Any previously held native object is freed here, only when this wrapper owns it
				// and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		
		
		public static unsafe math_GaussMultipleIntegration* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (math_GaussMultipleIntegration*)intPtr.ToPointer();
		}
		/// <summary>
		/// Base default is null; the concrete class overrides it.
		/// </summary>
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

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this._DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { this._DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Compares pointers, not native contents; objects of an unrelated type or null give false.
		/// </summary>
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
				return this._NativeInstance == ((MultipleIntegrationNativeBase)obj)._NativeInstance;
			}
			return false;
		}
		/// <summary>
		/// Matches Equals by hashing the pointer value.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		
		public enum InitMode
		{ Uninitialized = 0 }
		/// <summary>
		/// Throws unless overridden, so an owning wrapper of a class without an override cannot be
		/// released.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw (new Exception("必须自己实现销毁内存!"));
		}

		/// <summary>
		/// The flag does not alter behaviour: both branches run the same release.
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
		/// Suppresses finalization once released, as nothing remains for the finalizer to free.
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
	public abstract partial class MultipleIntegrationDeletingBase : MultipleIntegrationNativeBase
	{
		/// <summary>
		/// Skips null, passes the pointer to Module1.bpiv, and clears the field so the address is
		/// not passed on again.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			math_GaussMultipleIntegration* sref = _NativeInstance;
			if (IntPtr.Zero != (IntPtr)sref)
			{
				Module1.bpiv(sref);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class math_GaussMultipleIntegration : NativeHandles.MultipleIntegrationDeletingBase
	{
		public static unsafe new global::math_GaussMultipleIntegration* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::math_GaussMultipleIntegration*)(instancePtr.ToPointer());
		}

		public static unsafe math_GaussMultipleIntegration Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_GaussMultipleIntegration((global::math_GaussMultipleIntegration*)(instance.ToPointer()), deleteOnFinalize);
		}

		/// <summary>
		/// Zero gives null; otherwise the pointer-only constructor overload decides ownership.
		/// </summary>
		public static unsafe math_GaussMultipleIntegration Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_GaussMultipleIntegration((global::math_GaussMultipleIntegration*)(instance.ToPointer()));
		}

		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone() { return new math_GaussMultipleIntegration(this.NativeInstance, false); }
	}
}
