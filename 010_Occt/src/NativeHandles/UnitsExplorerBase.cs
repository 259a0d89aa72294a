/*
 * Wraps a raw native Units_Explorer pointer in a disposable .NET object with an ownership flag.
 * When the flag is set, Dispose, the finalizer, SetInstance and the NativeInstancePtr setter hand
 * the current pointer to DeleteInstance before it is dropped or replaced. DeleteInstance must come
 * from a subclass, because the base version throws. ReleaseNative clears both pointer and flag, so
 * release is idempotent. Equals and GetHashCode work on the pointer value.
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
	public abstract class UnitsExplorerBase : IDisposable, ICloneable
	{
		/// <summary>
		/// Null here is what IsDisposed and IsNULL report as disposed.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::Units_Explorer* _NativeInstance = null;
		/// <summary>
		/// When false, every release and replace path only forgets the pointer and never deletes
		/// it.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize = false;


		public enum InitMode : int
		{
			Uninitialized = 0
		};

		public unsafe UnitsExplorerBase(global::Units_Explorer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// Owning form. The wrapper will delete the native object when disposed or finalized.
		/// </summary>
		public unsafe UnitsExplorerBase(global::Units_Explorer* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}


		/// <summary>
		/// Guarded by IsDisposed, so the native delete happens at most once per stored pointer.
		/// Clearing the flag keeps a later SetInstance from deleting a pointer this wrapper did not
		/// own.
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
		/// The old pointer goes to DeleteInstance only when this wrapper owns it and the new
		/// pointer differs before the new one is stored.
		/// </summary>
		public unsafe void SetInstance(global::Units_Explorer* instance)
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
				// Reading the pointer before KeepAlive prevents finalization from releasing it
				// while the read is in progress.
				var value = new IntPtr(_NativeInstance);
				GC.KeepAlive(this);
				return value;
			}
			set
			{
				global::Units_Explorer* native;
				var temp1 = value;
				if(temp1 != IntPtr.Zero)
				{
					native = (global::Units_Explorer*)temp1.ToPointer();
				}
				else
				{
					native = null;
				}
				// For example, setting IntPtr.Zero on an owning wrapper deletes the old object and
				// leaves the wrapper reporting IsDisposed. Setting the same pointer again deletes
				// nothing.
				if(_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Pointer conversion only. IntPtr.Zero becomes null and no wrapper is created.
		/// </summary>
		public static unsafe global::Units_Explorer* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Units_Explorer*)intPtr.ToPointer();
		}


		/// <summary>
		/// The base returns null. Units_Explorer overrides it with a non-owning wrapper.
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
				// The this check never fires in an instance call, so only the pointer decides.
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
			// The cast is safe because obj was just checked to be this wrapper's type or a
			// subtype. The result compares pointers only.
			if(this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return _NativeInstance == ((UnitsExplorerBase)obj)._NativeInstance;
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// Only the low 32 bits survive on 64-bit, but equal pointers give equal hashes.
			return (int)(_NativeInstance);
		}

		protected virtual void DeleteInstance()
		{
			// Reaching this base version means the subclass did not supply a native delete.
			throw new Exception("必须自己实现销毁内存!");
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both paths call ReleaseNative, so finalization frees owned memory just like Dispose.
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
			// Prevents the finalizer from repeating the release after an explicit Dispose.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~UnitsExplorerBase()
		{
			Dispose(false);
		}


	}
}
