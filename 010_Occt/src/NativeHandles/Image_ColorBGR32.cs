/*
 * Gives a raw native Image_ColorBGR32 pointer a managed, disposable wrapper with an ownership
 * flag. NativeWrapperBGR32 stores the pointer and the flag; Dispose, the finalizer, SetInstance
 * and the NativeInstancePtr setter all release through the virtual DeleteInstance.
 * NativeOwnedBGR32 performs that release with Module1.delete. Occt.Image_ColorBGR32 turns IntPtr
 * handles into pointers or wrappers and clones without ownership.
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
	public abstract class NativeWrapperBGR32 : IDisposable, ICloneable
	{
		/// <summary>
		/// Acts only while a pointer is present, and clears the flag and the pointer afterward, so
		/// repeated disposal is a no-op. A wrapper that does not own its pointer is emptied without
		/// freeing it.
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
		/// The old pointer goes through DeleteInstance, when this wrapper owns it and the new
		/// pointer differs, before the new one is stored. The ownership flag is left unchanged.
		/// </summary>
		public unsafe void SetInstance(Image_ColorBGR32* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			// Example: an owning wrapper holding A is given B, so A is freed and B is stored. The
			// flag stays true, so B is freed on the next Dispose.
			this._NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr((void*)this._NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Image_ColorBGR32* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (Image_ColorBGR32*)value.ToPointer();
				}
				// A release happens only when this wrapper owns the pointer and the new value
				// differs, and it comes before the store. Writing back the current handle frees
				// nothing.
				if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Image_ColorBGR32* To(IntPtr intPtr)
		{
			if ((ulong)intPtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (Image_ColorBGR32*)intPtr.ToPointer();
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
			// Accepts obj when it is this runtime type or a subclass, then compares only the held
			// native addresses.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((NativeWrapperBGR32)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The hash comes from the pointer value converted to int, so wrappers that Equals
			// matches hash alike.
			return (int)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// The base class throws here; a subclass must override it to free the native object.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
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
			// The native memory is already released at this point, so finalization is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeWrapperBGR32()
		{
			this.Dispose(false);
		}

		[XmlIgnore]
		protected unsafe Image_ColorBGR32* _NativeInstance;

		/// <summary>
		/// When true, disposal, SetInstance and the NativeInstancePtr setter may free the current
		/// pointer.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeWrapperBGR32(Image_ColorBGR32* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe NativeWrapperBGR32(Image_ColorBGR32* instance)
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
	public partial class Image_ColorBGR32 : NativeHandles.NativeOwnedBGR32
	{
		public unsafe static global::Image_ColorBGR32* To(IntPtr instancePtr)
		{
			if ((ulong)instancePtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (global::Image_ColorBGR32*)instancePtr.ToPointer();
		}

		public unsafe static Image_ColorBGR32 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Image_ColorBGR32 result;
			// A zero handle gives null rather than a wrapper around a null pointer.
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorBGR32((global::Image_ColorBGR32*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		/// <summary>
		/// Passes no ownership flag, leaving that choice to the single-argument constructor.
		/// </summary>
		public unsafe static Image_ColorBGR32 Cast(IntPtr instance)
		{
			Image_ColorBGR32 result;
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorBGR32((global::Image_ColorBGR32*)instance.ToPointer());
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The copy shares the pointer but is built as non-owning, so only the original can
			// release the native object.
			return new Image_ColorBGR32(this.NativeInstance, false);
		}
	}
}
namespace NativeHandles
{
	public abstract partial class NativeOwnedBGR32 : NativeWrapperBGR32
	{
		protected override unsafe void DeleteInstance()
		{
			Image_ColorBGR32* nativeInstance = this._NativeInstance;
			// A null pointer skips the native delete, so this does nothing on an emptied wrapper.
			if ((ulong)nativeInstance != 0UL)
			{
				Module1.delete(nativeInstance, 4U);
				this._NativeInstance = null;
			}
		}
	}
}
