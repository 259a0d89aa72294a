/*
 * Wraps a native DsgPrs_LengthPresentation pointer and governs when the native object is released.
 * LengthHandleBase stores the pointer and an ownership flag. Dispose, the finalizer, SetInstance
 * and the NativeInstancePtr setter each call the virtual DeleteInstance only while that flag
 * holds. LengthHandle provides DeleteInstance, passing the pointer to Module1.bpiv and clearing
 * it. Identity for Equals and GetHashCode is the native address.
 */
using Occt;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract class LengthHandleBase : IDisposable, ICloneable
	{
		public enum InitMode
		{
			Uninitialized
		}
		
		//Native instance pointer
		[XmlIgnore] protected unsafe global::DsgPrs_LengthPresentation* _NativeInstance;

		/// <summary>
		/// Set means this wrapper deletes its object on Dispose or on replacement. dispose2 clears
		/// it after releasing, so the release happens at most once through that path.
		/// </summary>
		[XmlIgnore] protected bool _DeleteOnFinalize;

        public unsafe LengthHandleBase(global::DsgPrs_LengthPresentation* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}

		/// <summary>
		/// This constructor assumes ownership of the given pointer.
		/// </summary>
		public unsafe LengthHandleBase(global::DsgPrs_LengthPresentation* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}

		/// <summary>
		/// Fallback release for wrappers never disposed explicitly.
		/// </summary>
		~LengthHandleBase()
		{
			Dispose(disposing: false);
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			// Ensures the wrapper stays reachable until Dispose finishes, so the finalizer cannot
			// run concurrently.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The same release runs either way; the flag only identifies the caller.
			if (disposing)
			{
				dispose();
				return;
			}
			dispose();
		}
		private void dispose()
		{
			dispose2();
		}
		private unsafe void dispose2()
		{
			// An empty wrapper skips release, so repeated disposal is harmless.
			if (!IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				// The wrapper ends up empty and non-owning.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}

		public unsafe void SetInstance(global::DsgPrs_LengthPresentation* instance)
		{
			// The current instance is deleted only when this wrapper owns it and the new pointer
			// differs, then the new pointer is adopted. The flag is left unchanged.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}

		[Browsable(false), XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				// IntPtr.Zero for an empty wrapper.
				IntPtr result = new IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::DsgPrs_LengthPresentation* instance = ((!(value == IntPtr.Zero)) ? ((global::DsgPrs_LengthPresentation*)value.ToPointer()) : null);
				// The old instance is released, when this wrapper owns it and the new pointer differs,
				// before the new address is stored.
				if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
				_NativeInstance = instance;
				GC.KeepAlive(this);
			}
		}

        public static unsafe global::DsgPrs_LengthPresentation* To(IntPtr intPtr)
        {
	        // Null for zero, otherwise an unchecked cast.
	        return intPtr == IntPtr.Zero ? null : (global::DsgPrs_LengthPresentation*)intPtr.ToPointer();
        }

		public virtual object Clone()
		{
			return null;
		}


		[XmlIgnore, Browsable(false)]
        public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Equivalent to IsDisposed.
				return IsDisposed;
			}
		}

		[Browsable(false), XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A null pointer alone makes this true, whether from disposal or from
				// construction.
				return object.ReferenceEquals(null, this) || _NativeInstance == null;
			}
		}

		[Browsable(false), XmlIgnore]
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
				// Setting false hands the release to other code; setting true makes this wrapper
				// release the object.
				_DeleteOnFinalize = value;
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
			// obj qualifies when it is of this wrapper's runtime type or derived from it.
			// Mixed-type comparisons can therefore give different answers depending on which side
			// calls Equals.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Compares addresses only, whichever wrapper owns the object.
				return _NativeInstance == ((LengthHandleBase)obj)._NativeInstance;
			}
			return false;
		}
		public override unsafe int GetHashCode()
		{
			// The address cast to int; equal wrappers match, and empty ones give 0.
			return (int)_NativeInstance;
		}

		protected virtual void DeleteInstance()
		{
			// The base version throws, so the override is what performs the release.
			throw new Exception("必须自己实现销毁内存!");
		}
	}

	public abstract partial class LengthHandle : LengthHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::DsgPrs_LengthPresentation* instance = _NativeInstance;
			// The call is skipped when there is no native object.
			if (instance != null)
			{
				Module1.bpiv((void*)instance);
				// Clearing here makes IsDisposed true right after the release.
				_NativeInstance = null;
			}
		}
	}
}
