/*
 * Wraps a native math_FunctionRoots pointer in a disposable managed object that also records
 * whether the wrapper owns it. FunctionRootsObjectBase keeps the pointer and that flag, and sends
 * the finalizer, Dispose, SetInstance and the NativeInstancePtr setter through checks that call
 * the virtual DeleteInstance only for an owned pointer. FunctionRootsDeletingBase implements
 * DeleteInstance by passing the pointer to Module1.bhqt. math_FunctionRoots adds helpers that turn
 * an IntPtr into a raw pointer or a wrapper. Two wrappers are equal when they hold the same
 * pointer.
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
	public abstract class FunctionRootsObjectBase : IDisposable, ICloneable
	{
		/// <summary>
		/// A null pointer is the disposed state; IsDisposed and IsNULL read true once this is
		/// cleared.
		/// </summary>
		[XmlIgnore]
		protected unsafe math_FunctionRoots* _NativeInstance;
		/// <summary>
		/// When true, release or replacement frees the native object; when false the wrapper only
		/// forgets the pointer.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe FunctionRootsObjectBase(math_FunctionRoots* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe FunctionRootsObjectBase(math_FunctionRoots* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		~FunctionRootsObjectBase()
		{
			ReleaseNativeInstance();
		}
		
		/// <summary>
		/// Shared by the finalizer and Dispose: an owned pointer is freed, then flag and pointer
		/// are cleared, so a second call sees IsDisposed true and does nothing.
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
		/// Frees the current instance only when this wrapper owns it and the new pointer differs,
		/// then adopts the new pointer without changing the flag.
		/// </summary>
		public unsafe void SetInstance(math_FunctionRoots* instance)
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
				// KeepAlive keeps the wrapper reachable until the pointer has been read, so its
				// finalizer cannot free it mid-call.
				IntPtr result = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				math_FunctionRoots* instance;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero) instance = null;
				else instance = (math_FunctionRoots*)ptr.ToPointer();

				// Assigning a pointer frees the one held before, only when this wrapper owns
				// it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		
		
		public static unsafe math_FunctionRoots* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (math_FunctionRoots*)intPtr.ToPointer();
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
		/// Equality is identity of the native pointer, and obj must be an instance of this
		/// wrapper's runtime type or a subclass of it.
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
				return this._NativeInstance == ((FunctionRootsObjectBase)obj)._NativeInstance;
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
		/// Throws, so any concrete wrapper has to override this before an owned pointer is
		/// released.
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
	public abstract partial class FunctionRootsDeletingBase : FunctionRootsObjectBase
	{
		/// <summary>
		/// Skips a null pointer, passes it to Module1.bhqt with 1U, then nulls the field so no
		/// later path hands the same address over again.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			math_FunctionRoots* sref = _NativeInstance;
			if (IntPtr.Zero != (IntPtr)sref)
			{
				Module1.bhqt(sref, 1U);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class math_FunctionRoots : NativeHandles.FunctionRootsDeletingBase
	{
		public static unsafe new global::math_FunctionRoots* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::math_FunctionRoots*)(instancePtr.ToPointer());
		}

		public static unsafe math_FunctionRoots Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_FunctionRoots((global::math_FunctionRoots*)(instance.ToPointer()), deleteOnFinalize);
		}

		public static unsafe math_FunctionRoots Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_FunctionRoots((global::math_FunctionRoots*)(instance.ToPointer()));
		}

		/// <summary>
		/// The clone shares the native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone() { return new math_FunctionRoots(this.NativeInstance, false); }
	}
}
