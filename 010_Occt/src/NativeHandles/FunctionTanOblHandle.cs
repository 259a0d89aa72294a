/*
 * Wraps a raw pointer to a native Geom2dGcc_FunctionTanObl in a disposable managed object and
 * records whether the wrapper owns it. Dispose, SetInstance and the NativeInstancePtr setter all
 * reach the native object only through DeleteInstance, which here just throws, so an owning
 * subclass must override it. A null pointer is the disposed state, and both equality and hashing
 * go by pointer address.
 */
namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public abstract class FunctionTanOblHandle : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means empty or already released; IsDisposed and IsNULL read only this field.
		/// </summary>
		[XmlIgnore]
		protected unsafe Geom2dGcc_FunctionTanObl* _NativeInstance;

		/// <summary>
		/// Ownership flag: when true, releasing or replacing the pointer calls DeleteInstance
		/// first.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe FunctionTanOblHandle(Geom2dGcc_FunctionTanObl* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Without a flag the wrapper takes ownership, so disposing it calls DeleteInstance.
		/// </summary>
		public unsafe FunctionTanOblHandle(Geom2dGcc_FunctionTanObl* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}

		/// <summary>
		/// Deletes before nulling because DeleteInstance reads _NativeInstance; clearing both
		/// fields afterwards makes a second call find the handle disposed and do nothing.
		/// </summary>
		private unsafe void ReleaseNativeInstance()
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
		/// Replaces the held pointer. DeleteInstance runs only when the wrapper owns the pointer and the
		/// new one differs, and the flag itself is left unchanged.
		/// </summary>
		public unsafe void SetInstance(Geom2dGcc_FunctionTanObl* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance)
			{
				this.DeleteInstance();
			}
			// Example: while owning A, SetInstance(A) deletes nothing; SetInstance(B) deletes A
			// and stores B, which is then owned too because the flag stays true.
			this._NativeInstance = instance;
		}

		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr((void*)this._NativeInstance);
				// Keeps the wrapper reachable until the address has been read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Geom2dGcc_FunctionTanObl* instance;
				IntPtr pointer = value;
				if (!(pointer == IntPtr.Zero))
				{
					instance = (Geom2dGcc_FunctionTanObl*)((void*)pointer);
				}
				else
				{
					instance = null;
				}
				// The previous instance goes through DeleteInstance before the new one is stored,
				// when owned and different.
				if (this._DeleteOnFinalize && instance != this._NativeInstance)
				{
					this.DeleteInstance();
				}
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Geom2dGcc_FunctionTanObl* To(IntPtr intPtr)
		{
			IntPtr pointer = intPtr;
			Geom2dGcc_FunctionTanObl* result;
			if (pointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = (Geom2dGcc_FunctionTanObl*)((void*)pointer);
			}
			return result;
		}

		public virtual object Clone()
		{
			return null;
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				object obj = this;
				// The null test on this is always true, so the result is true exactly when the
				// pointer is null.
				return !(obj != null && !(this._NativeInstance == (Geom2dGcc_FunctionTanObl*)0));
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this._DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this._DeleteOnFinalize = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			bool result;
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				result = false;
			}
			else if (base.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				result = (this._NativeInstance == ((FunctionTanOblHandle)obj)._NativeInstance);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public unsafe override int GetHashCode()
		{
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// Throws unless a subclass overrides it, and every owned-release path goes through here.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches release the same way.
			if (disposing)
			{
				this.ReleaseNativeInstance();
			}
			else
			{
				this.ReleaseNativeInstance();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized
		}
	}
}
