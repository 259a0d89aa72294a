/*
 * Pairs a native math_GaussLeastSquare pointer with a managed wrapper that can free it on Dispose
 * or finalization. GaussLeastSquareNativeBase owns the pointer field and an ownership flag. It
 * routes every release or replacement through DeleteInstance, but only when that flag is set.
 * LeastSquareDeletingBase implements DeleteInstance with two calls on the same pointer,
 * Module1.bhrh then Module1.bpiv. math_GaussLeastSquare supplies To and Cast helpers for moving
 * between IntPtr values, raw pointers and wrappers.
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
	public abstract class GaussLeastSquareNativeBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe math_GaussLeastSquare* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe GaussLeastSquareNativeBase(math_GaussLeastSquare* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		/// <summary>
		/// Defaults to owning the pointer.
		/// </summary>
		public unsafe GaussLeastSquareNativeBase(math_GaussLeastSquare* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~GaussLeastSquareNativeBase()
		{
			ReleaseNativeInstance();
		}
		
		/// <summary>
		/// A non-null pointer is freed only if owned; either way flag and pointer are reset, so a
		/// wrapper built with deleteOnFinalize false just drops its address.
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
		public unsafe void SetInstance(math_GaussLeastSquare* instance)
		{
			// Frees the held instance first, only when this wrapper owns it and the new pointer
			// differs, then stores the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// Returns IntPtr.Zero once disposed; KeepAlive stops the finalizer from running
				// before the address has been read.
				IntPtr result = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				math_GaussLeastSquare* instance;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero) instance = null;
				else instance = (math_GaussLeastSquare*)ptr.ToPointer();

				// Replacing the pointer frees the old native object, only when this wrapper
				// owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		
		
		/// <summary>
		/// Zero gives null; any other value is reinterpreted directly and must be the address of a
		/// live object.
		/// </summary>
		public static unsafe math_GaussLeastSquare* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (math_GaussLeastSquare*)intPtr.ToPointer();
		}
		public virtual object Clone()
		{
			return null;
		}
		
		/// <summary>
		/// Same answer as IsDisposed: true when no pointer is held.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return IsDisposed; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return null == this || null == this._NativeInstance; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this._DeleteOnFinalize; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { this._DeleteOnFinalize = value; }
		}

		/// <summary>
		/// Two wrappers are equal only when obj is of this runtime type or a subclass and both hold
		/// the same pointer; null gives false.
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
				return this._NativeInstance == ((GaussLeastSquareNativeBase)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			return (int)_NativeInstance;
		}

		
		public enum InitMode
		{ Uninitialized = 0 }
		/// <summary>
		/// Throws when not overridden; LeastSquareDeletingBase below overrides it.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw (new Exception("必须自己实现销毁内存!"));
		}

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
	public abstract partial class LeastSquareDeletingBase : GaussLeastSquareNativeBase
	{
		/// <summary>
		/// Skips null, runs both native calls on the pointer in this order, then nulls the field so
		/// release and SetInstance no longer see the old address.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			math_GaussLeastSquare* pointer;
			math_GaussLeastSquare* sref = _NativeInstance;
			if (IntPtr.Zero != (IntPtr)sref)
			{
				pointer = sref;
				Module1.bhrh(pointer);
				Module1.bpiv(pointer);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class math_GaussLeastSquare : NativeHandles.LeastSquareDeletingBase
	{
		public static unsafe new global::math_GaussLeastSquare* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::math_GaussLeastSquare*)(instancePtr.ToPointer());
		}

		/// <summary>
		/// deleteOnFinalize decides whether the returned wrapper frees the object; zero returns
		/// null.
		/// </summary>
		public static unsafe math_GaussLeastSquare Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_GaussLeastSquare((global::math_GaussLeastSquare*)(instance.ToPointer()), deleteOnFinalize);
		}

		/// <summary>
		/// Leaves ownership to the constructor overload that takes only a pointer.
		/// </summary>
		public static unsafe math_GaussLeastSquare Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_GaussLeastSquare((global::math_GaussLeastSquare*)(instance.ToPointer()));
		}

		/// <summary>
		/// Shares the native pointer with this wrapper but does not own it.
		/// </summary>
		public override unsafe object Clone() { return new math_GaussLeastSquare(this.NativeInstance, false); }
	}
}
