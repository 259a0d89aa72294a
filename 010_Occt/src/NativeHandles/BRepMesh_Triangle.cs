using Occt;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NativeHandles
{
	/// <summary>
	/// Owns a single native triangle pointer; disposal frees it only when _DeleteOnFinalize is set,
	/// and subclasses must override DeleteInstance.
	/// </summary>
	public abstract class NativeTriangleBase : System.IDisposable, System.ICloneable
	{
		public enum InitMode : int
		{
			Uninitialized
		}

		[System.Xml.Serialization.XmlIgnore]
		protected unsafe Poly_Triangle* _NativeInstance;
		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe NativeTriangleBase(Poly_Triangle* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeTriangleBase(Poly_Triangle* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		~NativeTriangleBase()
		{
			_CAD_Dispose();
		}
		private void _CAD_Dispose()
		{
			_Dispose();
		}

		private unsafe void _Dispose()
		{
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				// Ownership and the pointer are cleared even when nothing was deleted, so disposal
				// can be called again without effect.
				_NativeInstance = (Poly_Triangle*)IntPtr.Zero;
			}
		}
		
		/// <summary>
		/// Deletes the current triangle, only when _DeleteOnFinalize is set, before taking a different
		/// pointer.
		/// </summary>
		public unsafe void SetInstance(Poly_Triangle* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr ret = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				Poly_Triangle* native;
				var newNativeInstance = value;
				if (newNativeInstance == IntPtr.Zero)
				{
					native = null;
				}
				else
				{
					native = (Poly_Triangle*) newNativeInstance.ToPointer();
				}
				// The old instance is freed here only when this wrapper owns it and it is replaced.
				if (_DeleteOnFinalize && native != _NativeInstance)
				{
					DeleteInstance();
				}
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}

		public static unsafe Poly_Triangle* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			
			return (Poly_Triangle*)intPtr.ToPointer();
		}

		///<summary>
		/// Clone the CAD data memory pointer. For example TopoDS_Shape.
		/// </summary>
		public virtual object Clone()
		{
			return null;
		}

		///<summary>
		/// If the instance of CAD class point to null，return true;otherwise false.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return IsDisposed;
			}
		}

		///<summary>
		/// Read-only.If the memory CAD data of instance pointer is null, this property is true;otherwise false.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return null == this || _NativeInstance == null;
			}
		}

		///<summary>
		/// If you want to manage the CAD data by yourself, set this property to false;otherwise set to true.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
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

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}

			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equality means both wrappers point to the same native triangle, not that the
				// triangles have equal content.
				return this._NativeInstance == ((NativeTriangleBase)obj)._NativeInstance;
			}

			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The pointer is cut to 32 bits on 64-bit processes, but equal pointers still hash the
			// same.
			return (int)this._NativeInstance;
		}

		///<summary>
		/// Delete the CAD data memoryinstance pointer.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			// Only reached when a subclass does not override it, so disposing an owning wrapper
			// would throw.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				this._Dispose();
			}
			else
			{
				this._Dispose();
			}
		}
		
		///<summary>
		/// Release unmanaged resource. Finalizes the instance of this class.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	public abstract partial class TriangleHandle : NativeTriangleBase
	{
		/// <summary>
		/// Only releases the memory, with no destructor call first, then clears the field so a
		/// repeated call does nothing.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			Poly_Triangle* native = _NativeInstance;
			if (native != null)
			{
				Occt.Module1.bpiv((void*)native);
				_NativeInstance = null;
			}
		}
	}
}
