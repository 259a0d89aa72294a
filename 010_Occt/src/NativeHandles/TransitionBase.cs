/*
 * Owns or borrows a raw native TopOpeBRepDS_Transition pointer, depending on the _DeleteOnFinalize
 * flag. Pointers arrive through the constructors, SetInstance or the NativeInstancePtr setter.
 * Dispose and the finalizer both use ReleaseNative, which runs DeleteInstance only while the
 * pointer is non-null and owned, then empties both fields. A subclass must override DeleteInstance
 * because the base one throws. Equals and GetHashCode work on the address alone, so two wrappers
 * of one native object match.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class TransitionBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}

		/// <summary>
		/// Null stands for no native object; IsDisposed tests exactly this.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::TopOpeBRepDS_Transition* _NativeInstance;

		/// <summary>
		/// If set, DeleteInstance runs on the current pointer when it is released or swapped for
		/// another one.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

		[XmlIgnore]
		[Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var intPtr = new global::System.IntPtr(_NativeInstance);
				var result = intPtr;
				// Holds off finalization until the pointer value has been captured.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::System.IntPtr val = value;
				global::TopOpeBRepDS_Transition* instance = ((!(val == IntPtr.Zero)) ? ((global::TopOpeBRepDS_Transition*)val.ToPointer()) : null);
				// Frees the previous instance before storing the new pointer, only when this
				// wrapper owns it and the new pointer differs.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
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
				return IsDisposed;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public unsafe virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _NativeInstance == null;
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

		public unsafe TransitionBase(global::TopOpeBRepDS_Transition* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe TransitionBase(global::TopOpeBRepDS_Transition* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Equal only when both wrappers point at the same address; obj must be this
				// runtime type or a subclass, so the result can depend on which side is asked.
				return _NativeInstance == ((TransitionBase)obj)._NativeInstance;
			}
			return false;
		}

		public unsafe override int GetHashCode()
		{
			// Keeps only the low 32 bits of the address on 64-bit processes; identical pointers
			// give identical hashes.
			return (int)_NativeInstance;
		}

		public unsafe void SetInstance(global::TopOpeBRepDS_Transition* instance)
		{
			// Frees the current instance only when this wrapper owns it and the
			// new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		protected virtual void DeleteInstance()
		{
			throw new Exception("必须自己实现销毁内存!");
		}

		public static unsafe global::TopOpeBRepDS_Transition* To(IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_Transition*)intPtr.ToPointer();
		}

		~TransitionBase()
		{
			Dispose(disposing: false);
		}

		private void Destroy()
		{
			ReleaseNative();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag makes no difference here; both paths release the same way.
			if (disposing)
			{
				ReleaseNative();
				return;
			}
			ReleaseNative();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		private unsafe void ReleaseNative()
		{
			// Does nothing after the first release because the pointer is null by then; ownership
			// is also dropped.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
	}
}
