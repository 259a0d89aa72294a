/*
 * Wraps a native math_GaussSetIntegration pointer so managed code can hold, compare and free it.
 * SetIntegrationNativeBase keeps the pointer and an ownership flag. It sends the finalizer,
 * Dispose, SetInstance and the NativeInstancePtr setter through DeleteInstance only for owned
 * pointers. SetIntegrationDeletingBase implements DeleteInstance with two calls: Module1.aoix on
 * an address at a fixed byte offset from the pointer, then Module1.bpiv on the pointer itself.
 * math_GaussSetIntegration provides To, Cast and a non-owning Clone.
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
	public abstract class SetIntegrationNativeBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null is the disposed state checked by IsDisposed and IsNULL.
		/// </summary>
		[XmlIgnore]
		protected unsafe math_GaussSetIntegration* _NativeInstance;
		/// <summary>
		/// Decides whether release and replacement free the native object or only forget the
		/// pointer.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		/// <summary>
		/// Pass false to wrap a pointer whose object is owned and freed elsewhere.
		/// </summary>
		public unsafe SetIntegrationNativeBase(math_GaussSetIntegration* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		public unsafe SetIntegrationNativeBase(math_GaussSetIntegration* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		/// <summary>
		/// Frees an owned pointer if Dispose was never called; Dispose suppresses this finalizer.
		/// </summary>
		~SetIntegrationNativeBase()
		{
			ReleaseNativeInstance();
		}
		
		/// <summary>
		/// Frees only an owned pointer, then resets both fields, so afterwards IsDisposed is true,
		/// DeleteOnFinalize is false and further calls do nothing.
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
		public unsafe void SetInstance(math_GaussSetIntegration* instance)
		{
			// Frees whatever was held, only when this wrapper owns it and the new pointer
			// differs, and keeps that flag for the new pointer.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// A disposed wrapper yields IntPtr.Zero; KeepAlive holds the wrapper until the
				// value is read.
				IntPtr result = new IntPtr(this._NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				math_GaussSetIntegration* instance;
				IntPtr ptr = value;
				if (ptr == IntPtr.Zero) instance = null;
				else instance = (math_GaussSetIntegration*)ptr.ToPointer();

				// Assignment frees the previous native object first, only when this wrapper owns
				// it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}
		
		
		public static unsafe math_GaussSetIntegration* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero) return null;
			else return (math_GaussSetIntegration*)intPtr.ToPointer();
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
		/// Setting this false before disposal lets another owner keep the native object.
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
				return this._NativeInstance == ((SetIntegrationNativeBase)obj)._NativeInstance;
			}
			return false;
		}
		/// <summary>
		/// Hashes the pointer value, consistent with pointer-based Equals.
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
	public abstract partial class SetIntegrationDeletingBase : SetIntegrationNativeBase
	{
		/// <summary>
		/// Skips null, runs the two native calls in this order, then nulls the field so no path
		/// reaches the old address again.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			math_GaussSetIntegration* pointer;
			math_GaussSetIntegration* sref = _NativeInstance;
			if (IntPtr.Zero != (IntPtr)sref)
			{
				pointer = sref;
				// The address passed is the pointer plus 0x100 bytes, so an object at 0x1000 gives
				// 0x1100, reinterpreted as NativeRealArray*.
				Module1.aoix((NativeRealArray*)((long)pointer + 0x100));
				Module1.bpiv(pointer);
				_NativeInstance = null;
			}
		}
	}
}
namespace Occt
{
	public partial class math_GaussSetIntegration : NativeHandles.SetIntegrationDeletingBase
	{
		public static unsafe new global::math_GaussSetIntegration* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::math_GaussSetIntegration*)(instancePtr.ToPointer());
		}

		/// <summary>
		/// Zero returns null; deleteOnFinalize sets whether the new wrapper frees the object.
		/// </summary>
		public static unsafe math_GaussSetIntegration Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_GaussSetIntegration((global::math_GaussSetIntegration*)(instance.ToPointer()), deleteOnFinalize);
		}

		public static unsafe math_GaussSetIntegration Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new math_GaussSetIntegration((global::math_GaussSetIntegration*)(instance.ToPointer()));
		}

		/// <summary>
		/// The clone wraps the same pointer but does not own it.
		/// </summary>
		public override unsafe object Clone() { return new math_GaussSetIntegration(this.NativeInstance, false); }
	}
}
