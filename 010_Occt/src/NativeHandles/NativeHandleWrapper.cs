/*
 * Wraps a raw NativeArray1Struct pointer and decides whether this wrapper frees it. Ownership is a
 * single flag. When the flag is set, Dispose, the finalizer, SetInstance and the NativeInstancePtr
 * setter send the old pointer through DeleteInstance, which a subclass must supply. Release runs
 * once: it clears both the pointer and the flag, so a later Dispose or finalizer sees IsDisposed
 * and does nothing. Equality and hashing go by pointer value, so two wrappers over the same native
 * memory compare equal.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Occt;

namespace NativeHandles
{
	/// <summary>
	/// Ownership base for NativeArray1Struct pointers, with the same release rules as
	/// OperLibraryWrapper. DeleteInstance must be overridden, because the base version throws.
	/// </summary>
	public abstract class NativeHandleWrapper : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe NativeArray1Struct* _NativeInstance;

		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		public unsafe NativeHandleWrapper(NativeArray1Struct* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Defaults to owning, so the pointer is freed on Dispose or finalization.
		/// </summary>
		public unsafe NativeHandleWrapper(NativeArray1Struct* instance)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = true;
		}

		~NativeHandleWrapper()
		{
			this.FinalizeInstance();
		}

		private void FinalizeInstance()
		{
			this.ReleaseInstance();
		}

		private unsafe void ReleaseInstance()
		{
			// This guard makes release idempotent: a second call finds a null pointer and skips
			// DeleteInstance.
			bool flag = !this.IsDisposed;
			if (flag)
			{
				bool deleteOnFinalize = this._DeleteOnFinalize;
				if (deleteOnFinalize)
				{
					this.DeleteInstance();
				}
				// Both fields are reset so the wrapper now reads as disposed and non-owning.
				this._DeleteOnFinalize = false;
				this._NativeInstance = null;
			}
		}

		/// <summary>
		/// Frees the old array only when this wrapper owns it and the new pointer differs
		/// before replacing it.
		/// </summary>
		public unsafe void SetInstance(NativeArray1Struct* instance)
		{
			// Passing the pointer already held skips deletion, so setting the same value again
			// never frees memory still in use. The ownership flag is not touched, so the new
			// pointer inherits it.
			if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
			this._NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				NativeArray1Struct* ptr = this._NativeInstance;
				IntPtr result = new IntPtr((void*)ptr);
				// Keeps this wrapper reachable until the pointer has been read, so the finalizer
				// cannot free the memory part way through the call.
				GC.KeepAlive(this);
				return result;
			}
			// The previous native array is deleted, when this wrapper owns it and the new
			// pointer differs, before the new pointer is stored, and Zero leaves the wrapper
			// disposed.
			set
			{
				NativeArray1Struct* pointer = (value == IntPtr.Zero) ? null : ((NativeArray1Struct*)value.ToPointer());
				if (this._DeleteOnFinalize && pointer != this._NativeInstance) this.DeleteInstance();
				this._NativeInstance = pointer;
				GC.KeepAlive(this);
			}
		}

		public static unsafe NativeArray1Struct* To(IntPtr intPtr)
		{
			bool flag = intPtr == IntPtr.Zero;
			NativeArray1Struct* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (NativeArray1Struct*)((void*)intPtr);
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
				return object.ReferenceEquals(null, this) || null == this._NativeInstance;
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
			bool flag = object.ReferenceEquals(null, obj);
			bool result;
			if (flag)
			{
				GC.KeepAlive(this);
				result = false;
			}
			else
			{
				// Only an obj whose type is this wrapper's runtime type, or derived from it, can
				// match, and then only pointer equality decides. For a base wrapper and a derived
				// wrapper on one pointer, the answer depends on which side calls.
				bool flag2 = base.GetType().IsInstanceOfType(obj);
				if (flag2)
				{
					GC.KeepAlive(this);
					result = ((IntPtr)this._NativeInstance == (IntPtr)((NativeHandleWrapper)obj)._NativeInstance);
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		public override unsafe int GetHashCode()
		{
			// Equal pointers give equal hashes, which matches Equals.
			return (int)this._NativeInstance;
		}

		/// <summary>
		/// Reached from ReleaseInstance and from both setters whenever ownership is set, including
		/// on the finalizer thread.
		/// </summary>
		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag is not consulted; explicit disposal and finalization take the
			// same release path.
			this.ReleaseInstance();
		}

		public void Dispose()
		{
			this.Dispose(true);
			// After an explicit release the finalizer has nothing left to do, so it is suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public enum InitMode
		{
			Uninitialized = 0
		}
	}
}
