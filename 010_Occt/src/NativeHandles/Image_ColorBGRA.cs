/*
 * Manages the lifetime of a native Image_ColorBGRA object behind a managed handle.
 * NativeWrapperBGRA keeps the raw pointer and an ownership flag, and routes Dispose, finalization
 * and pointer swaps through DeleteInstance. NativeOwnedBGRA implements that release with
 * Module1.delete. Occt.Image_ColorBGRA converts IntPtr handles into pointers or wrappers and
 * clones without taking ownership. The native object is freed only while the flag is true.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class NativeWrapperBGRA : IDisposable, ICloneable
	{
		/// <summary>
		/// Frees the pointer only if this wrapper owns it, then nulls both fields. The null pointer
		/// makes IsDisposed true, so Dispose followed by the finalizer frees at most once.
		/// </summary>
		private unsafe void DestroyInstance()
		{
			if (!this.IsDisposed)
			{
				if (this._DeleteOnFinalize)
				{
					this.DeleteInstance();
				}
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}

		/// <summary>
		/// Runs DeleteInstance on the current pointer, when this wrapper owns it and the new
		/// pointer differs, then stores the new one. It does not alter DeleteOnFinalize.
		/// </summary>
		public unsafe void SetInstance(Image_ColorBGRA* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr((void*)this._NativeInstance);
				// GC.KeepAlive stops the finalizer from running, and releasing the pointer, before
				// the pointer has been copied out.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Image_ColorBGRA* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (Image_ColorBGRA*)value.ToPointer();
				}
				// Any freeing comes before storing.
				if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Image_ColorBGRA* To(IntPtr intPtr)
		{
			// Zero becomes a null pointer; a nonzero handle is reinterpreted as it is.
			if ((ulong)intPtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (Image_ColorBGRA*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
			get
			{
				return this.IsDisposed;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			get
			{
				return this == null || this._NativeInstance == null;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool DeleteOnFinalize
		{
			get
			{
				return this._DeleteOnFinalize;
			}
			set
			{
				this._DeleteOnFinalize = value;
			}
		}

		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// The type test allows the same runtime type or a derived one. Two wrappers around the
			// same native object are equal even if only one of them owns it.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((NativeWrapperBGRA)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash is derived from the pointer converted to int, consistent with the address
			// comparison in Equals.
			return (int)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// The base class has no release logic and throws, so a derived class has to override
			// this.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Disposal and finalization take the same path, because both branches call
			// DestroyInstance.
			if (disposing)
			{
				this.DestroyInstance();
				return;
			}
			this.DestroyInstance();
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Suppressing finalization after the release avoids a second, empty pass through
			// Dispose(false).
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeWrapperBGRA()
		{
			this.Dispose(false);
		}

		[XmlIgnore]
		protected unsafe Image_ColorBGRA* _NativeInstance;

		/// <summary>
		/// Controls whether DestroyInstance, SetInstance and the pointer setter may free the
		/// current native object.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeWrapperBGRA(Image_ColorBGRA* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This overload makes the wrapper owner of the pointer by default.
		/// </summary>
		public unsafe NativeWrapperBGRA(Image_ColorBGRA* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}

		public enum InitMode
		{
			Uninitialized
		}
	}
}
namespace Occt
{
	public partial class Image_ColorBGRA : NativeHandles.NativeOwnedBGRA
	{
		public unsafe static global::Image_ColorBGRA* To(IntPtr instancePtr)
		{
			if ((ulong)instancePtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (global::Image_ColorBGRA*)instancePtr.ToPointer();
		}

		public unsafe static Image_ColorBGRA Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Image_ColorBGRA result;
			// A zero handle produces no wrapper at all and returns null.
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorBGRA((global::Image_ColorBGRA*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static Image_ColorBGRA Cast(IntPtr instance)
		{
			Image_ColorBGRA result;
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorBGRA((global::Image_ColorBGRA*)instance.ToPointer());
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The clone is built as non-owning over the same pointer, so releasing it never frees
			// the native object.
			return new Image_ColorBGRA(this.NativeInstance, false);
		}
	}
}
namespace NativeHandles
{
	public abstract partial class NativeOwnedBGRA : NativeWrapperBGRA
	{
		protected override unsafe void DeleteInstance()
		{
			Image_ColorBGRA* nativeInstance = this._NativeInstance;
			if ((ulong)nativeInstance != 0UL)
			{
				Module1.delete(nativeInstance, 4U);
				// Clearing the field straight after the delete keeps the freed address from being
				// deleted again by a later call.
				this._NativeInstance = null;
			}
		}
	}
}
