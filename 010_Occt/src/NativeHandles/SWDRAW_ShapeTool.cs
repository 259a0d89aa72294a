using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	/// <summary>
	/// Base for a managed wrapper around a native SWDRAW_ShapeTool pointer. The wrapper may own the
	/// pointer and free it on dispose. Two wrappers are equal when they hold the same address.
	/// </summary>
	public abstract class ShapeToolBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized,
		}

		/// <summary>
		/// Returns null for IntPtr.Zero, so callers can test the result against null.
		/// </summary>
		public static unsafe SWDRAW_ShapeTool* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}

			SWDRAW_ShapeTool* result = (SWDRAW_ShapeTool*) intPtr.ToPointer();
			return result;
		}

		[XmlIgnore]
		protected unsafe SWDRAW_ShapeTool* _NativeInstance;
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		#region Instantiation

		/// <summary>
		/// Set deleteOnFinalize to false when the native object is owned elsewhere, so disposing
		/// this wrapper leaves it alive.
		/// </summary>
		public unsafe ShapeToolBase(SWDRAW_ShapeTool* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This overload always takes ownership.
		/// </summary>
		public unsafe ShapeToolBase(SWDRAW_ShapeTool* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Runs at most once with a live pointer. After it, IsDisposed is true, so a second call
		/// does nothing.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}

				// Ownership is cleared together with the pointer, so a stale flag cannot free a
				// later pointer.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// An owned current pointer goes through DeleteInstance before a different one is stored, so the old
		/// native object is released rather than simply overwritten.
		/// </summary>
		public unsafe void SetInstance(SWDRAW_ShapeTool* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance)
			{
				DeleteInstance();
			}
			_NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr(_NativeInstance);
				// Keeps this wrapper reachable until the address has been read, so the object
				// cannot be collected partway through the call.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The pointer is converted before an owned, different old instance is deleted. IntPtr.Zero leaves
				// the wrapper empty.
				SWDRAW_ShapeTool* tmp = (value == IntPtr.Zero ? null : (SWDRAW_ShapeTool*) value.ToPointer());
				if (_DeleteOnFinalize && tmp != _NativeInstance)
				{
					DeleteInstance();
				}
				_NativeInstance = tmp;
				GC.KeepAlive(this);
			}
		}

		#endregion

		public virtual object Clone()
		{
			return null;
		}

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
				// A wrapper with no pointer counts as disposed, whether it was released or built
				// around null.
				return null == this || (_NativeInstance == null);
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

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			// Only objects of this runtime type or a derived type can be equal, and only when they
			// hold the same native address.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((ShapeToolBase) obj)._NativeInstance;
			}

			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash comes from the address cast to int, so equal wrappers always hash the same.
			return (int) _NativeInstance;
		}

		/// <summary>
		/// Derived handles must override this to free the native object. The base version throws.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches release the native instance the same way.
			if (disposing)
			{
				ReleaseNativeInstance();
			}
			else
			{
				ReleaseNativeInstance();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// After an explicit dispose the finalizer is not needed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~ShapeToolBase()
		{
			Dispose(false);
		}
	}

	public abstract partial class SwdrawShapeToolHandle : ShapeToolBase
	{
		/// <summary>
		/// Passes the owned pointer to Module1.bpiv once and then nulls the field, so a repeated
		/// call does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			SWDRAW_ShapeTool* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	public partial class SWDRAW_ShapeTool : NativeHandles.SwdrawShapeToolHandle
	{
		#region Instantiation

		/// <summary>
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// This method is MEANT to be used by code other than the wrapper assembly.
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// 只能由非包装程序集内部使用.
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// </summary>
		public static unsafe global::SWDRAW_ShapeTool* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}

			global::SWDRAW_ShapeTool* instance = (global::SWDRAW_ShapeTool*) instancePtr.ToPointer();
			return instance;
		}

		/// <summary>
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// This method is MEANT to be used by code other than the wrapper assembly.
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// 只能由非包装程序集内部使用.
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// </summary>
		public static unsafe SWDRAW_ShapeTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero pointer gives a null wrapper rather than an empty one.
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new SWDRAW_ShapeTool((global::SWDRAW_ShapeTool*) (void*) instance, deleteOnFinalize);
		}

		/// <summary>
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// This method is MEANT to be used by code other than the wrapper assembly.
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// 只能由非包装程序集内部使用.
		/// *** WARNING *** Use this method at your own risk, if you don't know what you are doing then you should NOT use this method.
		/// </summary>
		public static unsafe SWDRAW_ShapeTool Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new SWDRAW_ShapeTool((global::SWDRAW_ShapeTool*) (void*) instance);
		}

		#endregion

		public override unsafe object Clone()
		{
			return new SWDRAW_ShapeTool(NativeInstance, false);
		}
	}
}
