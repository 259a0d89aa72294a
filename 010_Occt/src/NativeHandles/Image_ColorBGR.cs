/*
 * Wraps a raw native Image_ColorBGR pointer in a disposable managed object that records whether it
 * owns the pointer. NativeWrapperBGR holds the pointer and the ownership flag, and it sends
 * Dispose, the finalizer and pointer replacement through DeleteInstance. NativeOwnedBGR supplies
 * the release through Module1.delete. Occt.Image_ColorBGR adds conversions from IntPtr and a Clone
 * that does not own the pointer. A wrapper whose pointer is null counts as disposed.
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
	public abstract class NativeWrapperBGR : IDisposable, ICloneable
	{
		/// <summary>
		/// Example: for an owning wrapper, the first Dispose calls DeleteInstance and clears both
		/// fields. A second Dispose or the finalizer then finds IsDisposed true and does nothing.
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
		/// Releases the existing pointer via DeleteInstance first, when this wrapper owns it
		/// and the new pointer differs. DeleteOnFinalize keeps its value.
		/// </summary>
		public unsafe void SetInstance(Image_ColorBGR* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr((void*)this._NativeInstance);
				// Keeps the wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the native object during the call.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Image_ColorBGR* ptr;
				if (value == IntPtr.Zero)
				{
					ptr = null;
				}
				else
				{
					ptr = (Image_ColorBGR*)value.ToPointer();
				}
				// Any release precedes the store.
				if (this._DeleteOnFinalize && ptr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = ptr;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Image_ColorBGR* To(IntPtr intPtr)
		{
			// A zero handle maps to a null pointer, and any other value is cast with no check on
			// what it points to.
			if ((ulong)intPtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (Image_ColorBGR*)intPtr.ToPointer();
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
			// obj must be of this wrapper's runtime type or derived from it. Equality then depends
			// only on the native address held, not on the ownership flags.
			if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return this._NativeInstance == ((NativeWrapperBGR)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			return (int)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// The base class cannot release anything and throws; NativeOwnedBGR overrides this
			// with the real release.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches run DestroyInstance, so explicit disposal and finalization release the
			// pointer the same way.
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
			// After an explicit release the finalizer would have nothing left to do, so it is
			// skipped.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~NativeWrapperBGR()
		{
			this.Dispose(false);
		}

		[XmlIgnore]
		protected unsafe Image_ColorBGR* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeWrapperBGR(Image_ColorBGR* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// With no flag given, the wrapper takes ownership, and disposing it frees the pointer.
		/// </summary>
		public unsafe NativeWrapperBGR(Image_ColorBGR* instance)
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
	public partial class Image_ColorBGR : NativeHandles.NativeOwnedBGR
	{
		public unsafe static global::Image_ColorBGR* To(IntPtr instancePtr)
		{
			if ((ulong)instancePtr.ToInt64() == 0UL)
			{
				return null;
			}
			return (global::Image_ColorBGR*)instancePtr.ToPointer();
		}

		public unsafe static Image_ColorBGR Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Image_ColorBGR result;
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorBGR((global::Image_ColorBGR*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public unsafe static Image_ColorBGR Cast(IntPtr instance)
		{
			Image_ColorBGR result;
			if ((ulong)instance.ToInt64() == 0UL)
			{
				result = null;
			}
			else
			{
				result = new Image_ColorBGR((global::Image_ColorBGR*)instance.ToPointer());
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The clone holds the same native pointer but is built with ownership off, so
			// disposing or finalizing the clone does not free it.
			return new Image_ColorBGR(this.NativeInstance, false);
		}
	}
}
namespace NativeHandles
{
	public abstract partial class NativeOwnedBGR : NativeWrapperBGR
	{
		protected override unsafe void DeleteInstance()
		{
			Image_ColorBGR* nativeInstance = this._NativeInstance;
			if ((ulong)nativeInstance != 0UL)
			{
				Module1.delete(nativeInstance, 3U);
				// The field is cleared straight after the delete, so the freed address cannot
				// reach Module1.delete a second time.
				this._NativeInstance = null;
			}
		}
	}
}
