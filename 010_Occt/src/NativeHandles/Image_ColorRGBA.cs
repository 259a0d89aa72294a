/*
 * Wraps a raw native Image_ColorRGBA pointer so managed code can pass it around and release it
 * deterministically. NativeWrapperRGBA stores the pointer and an ownership flag. Dispose, the
 * finalizer and pointer replacement all funnel into DeleteInstance, which NativeOwnedRGBA
 * implements with Module1.delete. Occt.Image_ColorRGBA converts IntPtr handles to pointers or
 * wrappers and clones without ownership. A null pointer marks the wrapper as disposed.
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
	public abstract class NativeWrapperRGBA : IDisposable, ICloneable
	{
		/// <summary>
		/// Guarded by IsDisposed, so only the first call on a live pointer does work. It frees the
		/// pointer when owned, then clears the flag and the pointer for both owning and non-owning
		/// wrappers.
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
		/// Calls DeleteInstance on the current pointer, when this wrapper owns it and the new
		/// pointer differs, before the swap. The ownership flag is untouched.
		/// </summary>
		public unsafe void SetInstance(Image_ColorRGBA* instance)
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
				// Keeps the wrapper alive until the raw value is captured, so the finalizer cannot
				// release it mid-read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Image_ColorRGBA* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (Image_ColorRGBA*)value.ToPointer();
				}
				// The release happens first, only when this wrapper owns it and the new pointer
				// differs, so passing the current address frees nothing.
				if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Image_ColorRGBA* To(IntPtr intPtr)
		{
			// Zero yields a null pointer; any other value is cast without checking that it refers
			// to a live object.
			if ((ulong)intPtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (Image_ColorRGBA*)intPtr.ToPointer();
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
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

		[XmlIgnore]
		[Browsable(false)]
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
			// obj must share this wrapper's runtime type or derive from it. Equality is then
			// decided solely by comparing the held native addresses.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((NativeWrapperRGBA)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// The base class cannot free anything and throws, so each concrete wrapper must
			// override this.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches call DestroyInstance, so the disposing argument does not change what
			// is released.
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
			// Finalization is cancelled because the pointer has already been released or cleared.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeWrapperRGBA()
		{
			this.Dispose(false);
		}

		[XmlIgnore]
		protected unsafe Image_ColorRGBA* _NativeInstance;

		/// <summary>
		/// When true, the wrapper frees the current pointer on disposal and before replacing it.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeWrapperRGBA(Image_ColorRGBA* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without an explicit flag the wrapper becomes owner and frees the pointer on disposal.
		/// </summary>
		public unsafe NativeWrapperRGBA(Image_ColorRGBA* instance)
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
	public partial class Image_ColorRGBA : NativeHandles.NativeOwnedRGBA
	{
		public unsafe static global::Image_ColorRGBA* To(IntPtr instancePtr)
		{
			if ((ulong)instancePtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (global::Image_ColorRGBA*)instancePtr.ToPointer();
		}

		public unsafe static Image_ColorRGBA Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Image_ColorRGBA result;
			// IntPtr.Zero produces null rather than an empty wrapper.
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorRGBA((global::Image_ColorRGBA*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static Image_ColorRGBA Cast(IntPtr instance)
		{
			Image_ColorRGBA result;
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorRGBA((global::Image_ColorRGBA*)instance.ToPointer());
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// Builds a second wrapper over the same native object with ownership off, so only the
			// original can free it.
			return new Image_ColorRGBA(this.NativeInstance, false);
		}
	}
}
namespace NativeHandles
{
	public abstract partial class NativeOwnedRGBA : NativeWrapperRGBA
	{
		protected override unsafe void DeleteInstance()
		{
			Image_ColorRGBA* nativeInstance = this._NativeInstance;
			if ((ulong)nativeInstance != 0UL)
			{
				Module1.delete(nativeInstance, 4U);
				// Nulling the field right after the delete prevents the same address from being
				// passed to Module1.delete twice.
				this._NativeInstance = null;
			}
		}
	}
}
