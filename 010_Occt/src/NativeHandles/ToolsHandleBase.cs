/*
 * Manages the lifetime of a native IntPolyh_Tools pointer behind a managed object. A flag set at
 * construction, or through DeleteOnFinalize, says whether this wrapper owns the pointer. Owned
 * pointers reach DeleteInstance, which ToolsHandle overrides because the base version throws. They
 * get there on Dispose, on finalization, or when SetInstance or NativeInstancePtr replaces them. A
 * null pointer marks the wrapper as disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles
{
	public abstract class ToolsHandleBase : System.IDisposable, System.ICloneable
	{
		[XmlIgnore]
        protected unsafe IntPolyh_Tools* _NativeInstance;
		[XmlIgnore]
        protected bool _DeleteOnFinalize;

		public unsafe ToolsHandleBase(IntPolyh_Tools* instance, [MarshalAs(UnmanagedType.U1)] bool  deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to owning, so the pointer given here will be passed to DeleteInstance when the
		/// wrapper is released.
		/// </summary>
		public unsafe ToolsHandleBase(IntPolyh_Tools* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Calls DeleteInstance while _NativeInstance still holds the pointer it needs. It then
		/// nulls the pointer and drops ownership, so a later Dispose or the finalizer finds
		/// IsDisposed true and stops.
		/// </summary>
		private unsafe void ReleaseInstance()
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
		/// Frees the current object only when this wrapper owns it and the new
		/// pointer differs.
		/// </summary>
		public unsafe void SetInstance(IntPolyh_Tools* instance)
		{
			// The old pointer is released before the new one is stored, and the ownership flag is
			// not touched. Storing null therefore releases an owned object and leaves the wrapper
			// disposed.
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
				IntPtr result2 = result;
				// GC.KeepAlive prevents the finalizer from running, and releasing the object,
				// before the address has been read.
				GC.KeepAlive(this);
				return result2;
			}
			set
			{
				IntPolyh_Tools* intPtr;
				if (value == IntPtr.Zero)
				{
					intPtr = null;
				}
				else
				{
					intPtr = (IntPolyh_Tools*)value.ToPointer();
				}
				// The old object is freed before the new pointer is stored, only when this
				// wrapper owns it and the new pointer differs.
				if (this._DeleteOnFinalize && intPtr != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = intPtr;
				GC.KeepAlive(this);
			}
		}

		public unsafe static IntPolyh_Tools* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (IntPolyh_Tools*)intPtr.ToPointer();
		}

		public enum InitMode
		{
			Uninitialized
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

		public virtual object Clone()
		{
			return null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				byte result;
				if (null != this && new IntPtr((void*)this._NativeInstance) != IntPtr.Zero)
				{
				    result = 0;
				}
                else
                {
                    result = 1;
                }
                return result != 0;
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Compares native addresses after checking that obj is this object's runtime type or a
			// subtype; ownership is ignored.
			if (base.GetType().IsInstanceOfType(obj))
			{
			    bool same = this._NativeInstance == ((ToolsHandleBase)obj)._NativeInstance;
				GC.KeepAlive(this);
				return same;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// Hash is the address cast to int, consistent with Equals comparing addresses.
			return (int)this._NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Managed disposal and finalization release the same way, so the disposing flag does
			// not change behavior.
			if (disposing)
			{
				this.ReleaseInstance();
				return;
			}
			this.ReleaseInstance();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~ToolsHandleBase()
		{
			this.Dispose(false);
		}
	}
}
