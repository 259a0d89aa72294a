/*
 * Wraps a raw pointer to a native Transfer_TransferInput and uses an ownership flag to decide
 * whether the wrapper frees it. Replacements through SetInstance or NativeInstancePtr first free
 * the old object when it is owned and differs. Dispose and the finalizer both end in
 * ReleaseNative, which frees once and then clears pointer and flag. DeleteInstance is the freeing
 * step, and the base version throws.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;



namespace NativeHandles
{
	public abstract class TransferInputHandleBase : IDisposable, ICloneable
	{
		[XmlIgnore]
		protected unsafe global::Transfer_TransferInput* _NativeInstance = null;
		[XmlIgnore]
		protected bool _DeleteOnFinalize = false;


		public enum InitMode : int
		{
			Uninitialized = 0
		};

		public unsafe TransferInputHandleBase(global::Transfer_TransferInput* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe TransferInputHandleBase(global::Transfer_TransferInput* instance)
		{
			_NativeInstance = instance;
			// The single-argument form takes ownership.
			_DeleteOnFinalize = true;
		}


		private unsafe void ReleaseNative()
		{
			// The release is skipped once the pointer is null, which makes repeated Dispose calls
			// or a later finalizer harmless.
			if(IsDisposed == false)
			{
				if(_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		/// <summary>
		/// DeleteInstance runs on the old pointer only when this wrapper owns it and the new
		/// pointer differs. Ownership of the new pointer follows the current flag.
		/// </summary>
		public unsafe void SetInstance(global::Transfer_TransferInput* instance)
		{
			// Example: a wrapper owning A frees nothing on SetInstance(A); SetInstance(B) frees A.
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var value = new IntPtr(_NativeInstance);
				// Keeps the wrapper alive until the address has been copied.
				GC.KeepAlive(this);
				return value;
			}
			set
			{
				global::Transfer_TransferInput* native;
				var temp1 = value;
				if(temp1 != IntPtr.Zero)
				{
					native = (global::Transfer_TransferInput*)temp1.ToPointer();
				}
				else
				{
					native = null;
				}
				// The old pointer goes to DeleteInstance before the new one is stored, only
				// when this wrapper owns it and the new pointer differs.
				if(_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}

		public static unsafe global::Transfer_TransferInput* To(IntPtr intPtr)
		{
			// Zero becomes null; the result carries no ownership.
			if(intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Transfer_TransferInput*)intPtr.ToPointer();
		}


		public virtual Object Clone()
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
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// this is never null in an instance member, so only the pointer decides the
				// result.
				return (this == null || _NativeInstance == null);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _DeleteOnFinalize;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Setting false lets the native object outlive the wrapper.
				_DeleteOnFinalize = value;
			}
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(Object obj)
		{
			if(Object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			// Accepts an obj of this runtime type or a subtype; equality is then the shared native
			// address.
			if(this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((TransferInputHandleBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Equal wrappers hold the same address, so they get the same hash.
			return (int)(_NativeInstance);
		}

		protected virtual void DeleteInstance()
		{
			// Owning subclasses must override this method, because every owned release ends here.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches call ReleaseNative, so the disposing argument changes nothing.
			if(disposing)
			{
				ReleaseNative();
			}
			else
			{
				ReleaseNative();
			}
		}


		public void Dispose()
		{
			Dispose(true);
			// After an explicit Dispose the finalizer no longer runs.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~TransferInputHandleBase()
		{
			// Finalizer path; any overriding DeleteInstance runs on the finalizer thread here.
			Dispose(false);
		}


	}
}
