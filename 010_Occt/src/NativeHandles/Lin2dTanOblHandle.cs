/*
 * Keeps a raw pointer to a native Geom2dGcc_Lin2dTanObl plus an ownership flag in a disposable
 * managed object. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter release
 * through DeleteInstance when the flag is set, and the base version throws, so owning subclasses
 * override it. A released handle has a null pointer and a cleared flag, making repeat releases
 * no-ops. Equality and hashing use the address.
 */
namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	public abstract class Lin2dTanOblHandle : IDisposable, ICloneable
	{
		/// <summary>
		/// Null means no native object is held.
		/// </summary>
		[XmlIgnore]
		protected unsafe Geom2dGcc_Lin2dTanObl* _NativeInstance;

		/// <summary>
		/// Set means DeleteInstance runs when the pointer is released or replaced.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe Lin2dTanOblHandle(Geom2dGcc_Lin2dTanObl* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to owning the pointer.
		/// </summary>
		public unsafe Lin2dTanOblHandle(Geom2dGcc_Lin2dTanObl* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}

		/// <summary>
		/// Calls DeleteInstance before nulling, since it reads _NativeInstance; the cleared fields
		/// then stop any second release.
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
		/// DeleteInstance runs before the new pointer is stored, only when this wrapper owns it
		/// and the new pointer differs. The flag is unchanged.
		/// </summary>
		public unsafe void SetInstance(Geom2dGcc_Lin2dTanObl* instance)
		{
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			// Example: owning M, SetInstance(M) keeps it; SetInstance(N) deletes M first and N is
			// owned afterwards.
			this._NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				IntPtr result = new IntPtr((void*)this._NativeInstance);
				// Holds the wrapper reachable until the address is taken.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Geom2dGcc_Lin2dTanObl* instance;
				IntPtr pointer = value;
				if (!(pointer == IntPtr.Zero))
				{
					instance = (Geom2dGcc_Lin2dTanObl*)((void*)pointer);
				}
				else
				{
					instance = null;
				}
				// The old instance is released through DeleteInstance before replacement, when
				// this wrapper owns it and the new pointer differs.
				if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

		public unsafe static Geom2dGcc_Lin2dTanObl* To(IntPtr intPtr)
		{
			IntPtr pointer = intPtr;
			Geom2dGcc_Lin2dTanObl* result;
			if (pointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = (Geom2dGcc_Lin2dTanObl*)((void*)pointer);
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
				// True exactly when the pointer is null.
				return !(obj != null && !(this._NativeInstance == (Geom2dGcc_Lin2dTanObl*)0));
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
				// Same runtime type or derived, holding the same address, counts as equal.
				GC.KeepAlive(this);
				result = (this._NativeInstance == ((Lin2dTanOblHandle)obj)._NativeInstance);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public unsafe override int GetHashCode()
		{
			// Taken from the address, so Equal wrappers share a hash.
			return (int)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// Throws unless overridden by the owning subclass.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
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

		/// <summary>
		/// Releases like Dispose, so a never-disposed owner still reaches DeleteInstance.
		/// </summary>
		~Lin2dTanOblHandle()
		{
			this.Dispose(false);
		}

		public enum InitMode
		{
			Uninitialized
		}
	}
}
