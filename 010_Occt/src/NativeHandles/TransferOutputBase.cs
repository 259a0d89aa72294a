/*
 * Wraps a raw native Transfer_TransferOutput pointer in a disposable .NET object that records
 * whether it owns that pointer. The ownership flag decides whether the explicit Dispose, the
 * finalizer, SetInstance or the NativeInstancePtr setter pass the current pointer to
 * DeleteInstance. This class leaves DeleteInstance to subclasses and throws if it is not
 * overridden. Both release paths go through ReleaseNative, which clears the pointer and the flag,
 * so a second release does nothing. Equality and hashing use the pointer, not the wrapper.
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
	public abstract class TransferOutputBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Raw native pointer. Null means no object, which IsDisposed and IsNULL both report as
		/// disposed.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::Transfer_TransferOutput* _NativeInstance = null;
		/// <summary>
		/// Ownership flag. Only when it is true do the release and replace paths pass the pointer
		/// to DeleteInstance.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize = false;


		public enum InitMode : int
		{
			Uninitialized = 0
		};

		public unsafe TransferOutputBase(global::Transfer_TransferOutput* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// The single-argument form takes ownership, so disposing this wrapper deletes the native
		/// object.
		/// </summary>
		public unsafe TransferOutputBase(global::Transfer_TransferOutput* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}


		/// <summary>
		/// Runs DeleteInstance at most once. After the first call the pointer is null, IsDisposed
		/// is true, and later calls skip the block. Ownership is also dropped, so a reused wrapper
		/// does not delete a pointer it never received.
		/// </summary>
		private unsafe void ReleaseNative()
		{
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
		/// pointer differs, then the new pointer is stored.
		/// </summary>
		public unsafe void SetInstance(global::Transfer_TransferOutput* instance)
		{
			if(_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// GC.KeepAlive keeps the wrapper reachable until the pointer has been read, so the
				// finalizer cannot release it mid-read.
				var value = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return value;
			}
			set
			{
				global::Transfer_TransferOutput* native;
				var temp1 = value;
				if(temp1 != IntPtr.Zero)
				{
					native = (global::Transfer_TransferOutput*)temp1.ToPointer();
				}
				else
				{
					native = null;
				}
				// The old pointer goes to DeleteInstance, when this wrapper owns it and the new pointer
				// differs, before the new one is stored.
				if(_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Converts the address without touching any wrapper or ownership. IntPtr.Zero maps to a
		/// null pointer.
		/// </summary>
		public static unsafe global::Transfer_TransferOutput* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Transfer_TransferOutput*)intPtr.ToPointer();
		}


		/// <summary>
		/// Returns null here. Derived wrappers override it to build a non-owning wrapper around the
		/// same pointer.
		/// </summary>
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
				// Inside an instance member this cannot be null, so the result rests on the
				// pointer alone.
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
			// Two wrappers are equal when they hold the same native pointer, whatever their
			// ownership flags.
			if(this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((TransferOutputBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// In a 64-bit process the cast keeps only the low 32 bits. Equal pointers still hash
			// alike, which matches Equals.
			return (int)(_NativeInstance);
		}

		protected virtual void DeleteInstance()
		{
			// The base version throws, so a derived class must override it before any owning
			// wrapper is released or replaced.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches do the same work, so the finalizer and an explicit Dispose release the
			// native object in the same way.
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
			// SuppressFinalize stops the finalizer from running a second release after an explicit
			// Dispose.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~TransferOutputBase()
		{
			Dispose(false);
		}


	}
}
