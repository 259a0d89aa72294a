/*
 * Holds a native Image_ColorRGB32 pointer in a managed wrapper that can free it on disposal or
 * finalization. NativeWrapperRGB32 owns the state: the pointer and a flag saying whether the
 * wrapper is responsible for it. All releases, from Dispose, the finalizer, SetInstance or the
 * pointer setter, go through the virtual DeleteInstance, which NativeOwnedRGB32 implements with
 * Module1.delete. Occt.Image_ColorRGB32 adds IntPtr conversions and a Clone that does not own its
 * pointer.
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
	public abstract class NativeWrapperRGB32 : IDisposable, ICloneable
	{
		/// <summary>
		/// The first call on a live pointer releases it if owned and then empties the wrapper; any
		/// later call sees IsDisposed true and returns at once.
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
		/// Releases the current pointer through DeleteInstance, when this wrapper owns it and
		/// the new pointer differs, before storing the new one. It leaves DeleteOnFinalize as
		/// it is.
		/// </summary>
		public unsafe void SetInstance(Image_ColorRGB32* instance)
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
				// Stops the collector from finalizing the wrapper, and so freeing the pointer,
				// before the value has been copied.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Image_ColorRGB32* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (Image_ColorRGB32*)value.ToPointer();
				}
				// The old pointer is released before the new one is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Image_ColorRGB32* To(IntPtr intPtr)
		{
			// Maps IntPtr.Zero to null and casts any other handle straight to the pointer type.
			if ((ulong)intPtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (Image_ColorRGB32*)intPtr.ToPointer();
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

		[XmlIgnore]
		[Browsable(false)]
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
			// A match needs obj to be this runtime type or derived from it, and then needs the
			// same native address; ownership flags play no part.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((NativeWrapperRGB32)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Converts the pointer value to int, so wrappers around one native object give the
			// same hash.
			return (int)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Throws in the base class, which has no way to release the native object;
			// NativeOwnedRGB32 overrides it.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// The disposing flag does not change behaviour, because both paths release through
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
			// After a manual release the finalizer has nothing to do, so it is cancelled.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeWrapperRGB32()
		{
			this.Dispose(false);
		}

		[XmlIgnore]
		protected unsafe Image_ColorRGB32* _NativeInstance;

		/// <summary>
		/// Only while this is true do disposal, SetInstance and the pointer setter free the current
		/// native object.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeWrapperRGB32(Image_ColorRGB32* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to ownership, so the pointer is freed when this wrapper is disposed or
		/// finalized.
		/// </summary>
		public unsafe NativeWrapperRGB32(Image_ColorRGB32* instance)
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
	public partial class Image_ColorRGB32 : NativeHandles.NativeOwnedRGB32
	{
		public unsafe static global::Image_ColorRGB32* To(IntPtr instancePtr)
		{
			if ((ulong)instancePtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (global::Image_ColorRGB32*)instancePtr.ToPointer();
		}

		public unsafe static Image_ColorRGB32 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Image_ColorRGB32 result;
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorRGB32((global::Image_ColorRGB32*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		/// <summary>
		/// Gives no ownership flag, so the single-argument constructor decides whether the wrapper
		/// owns the pointer.
		/// </summary>
		public unsafe static Image_ColorRGB32 Cast(IntPtr instance)
		{
			Image_ColorRGB32 result;
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorRGB32((global::Image_ColorRGB32*)instance.ToPointer());
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The returned wrapper points at the same native object but does not own it, so
			// disposing the clone leaves the object alive.
			return new Image_ColorRGB32(this.NativeInstance, false);
		}
	}
}
namespace NativeHandles
{
	public abstract partial class NativeOwnedRGB32 : NativeWrapperRGB32
	{
		protected override unsafe void DeleteInstance()
		{
			Image_ColorRGB32* nativeInstance = this._NativeInstance;
			// Only a non-null pointer is deleted, so calling this on an emptied wrapper does
			// nothing.
			if ((ulong)nativeInstance != 0UL)
			{
				Module1.delete(nativeInstance, 4U);
				this._NativeInstance = null;
			}
		}
	}
}
