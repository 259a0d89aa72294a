/*
 * Wraps a native GeomTools_Curve2dSet in a managed object whose only operation, Clear, forwards to
 * Module1.bwsg on the held pointer. The handle base keeps that pointer together with an ownership
 * flag: Cast and the constructors set the flag, Clone produces a non-owning alias, and
 * NativeInstancePtr or SetInstance replace the pointer. Release through Dispose or the finalizer
 * happens once and calls the owner's DeleteInstance only when the flag is set; DeleteInstance
 * hands the pointer to Module1.ayru and then to Module1.bpiv.
 */
namespace Occt
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Xml.Serialization;

	using NativeHandles;

	public partial class GeomTools_Curve2dSet : NativeHandles.GeomTools_Curve2dSetOwner 
	{
			/// <summary>
			/// Null for Zero; otherwise the address is reinterpreted as a set pointer, with no
			/// check of what it points to.
			/// </summary>
			public static unsafe new global::GeomTools_Curve2dSet* To(System.IntPtr instancePtr)
			{
				if (instancePtr == System.IntPtr.Zero)
				{
					return null;
				}
				return (global::GeomTools_Curve2dSet*)instancePtr.ToPointer();
			}
			
			/// <summary>
			/// With deleteOnFinalize true the wrapper deletes the set when released; with false it
			/// only borrows it. Zero gives null.
			/// </summary>
			public static unsafe GeomTools_Curve2dSet Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
			{
				GeomTools_Curve2dSet instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomTools_Curve2dSet((global::GeomTools_Curve2dSet*)instance.ToPointer(), deleteOnFinalize);
				}
				return instanceCasted;
			}
			
			/// <summary>
			/// Ownership comes from the pointer-only constructor rather than from the caller.
			/// </summary>
			public static unsafe GeomTools_Curve2dSet Cast(System.IntPtr instance)
			{
				GeomTools_Curve2dSet instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomTools_Curve2dSet((global::GeomTools_Curve2dSet*)instance.ToPointer());
				}
				return instanceCasted;
			}
			
			public override unsafe Object Clone()
			{
				// The copy shares the native set but never deletes it, so it must not be used
				// after the owner has released the set.
				return new GeomTools_Curve2dSet(NativeInstance, false);
			}
			
			public unsafe void Clear()
			{
				// Works on the shared native set, so any other wrapper over the same pointer sees
				// the cleared contents.
				Module1.bwsg(NativeInstance);
				// Keeps the wrapper alive until the native call finishes, so finalization cannot
				// free the set during the call.
				GC.KeepAlive(this);
			}
			
	} // end class GeomTools_Curve2dSet
} // end namespace Occt

namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	/// <summary>
	/// Holds the native set pointer and its ownership flag, and ties Dispose, the finalizer and
	/// pointer replacement to DeleteInstance, which GeomTools_Curve2dSetOwner supplies.
	/// </summary>
	public abstract class GeomTools_Curve2dSetHandle : System.IDisposable,System.ICloneable
	{
		[XmlIgnore]
		protected unsafe global::GeomTools_Curve2dSet* _NativeInstance;
		
		/// <summary>
		/// When true, release or replacement deletes the set; when false the set belongs to someone
		/// else.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe GeomTools_Curve2dSetHandle(global::GeomTools_Curve2dSet* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe GeomTools_Curve2dSetHandle(global::GeomTools_Curve2dSet* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Skips everything when the pointer is already null. It clears both the flag and the
		/// pointer, so a second Dispose, or a finalizer after Dispose, does nothing.
		/// </summary>
		private unsafe void ReleaseNative()
		{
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
		
		/// <summary>
		/// The held set is deleted, when this wrapper owns it and the new pointer differs,
		/// before the new pointer is stored, and the ownership flag is kept.
		/// </summary>
		public unsafe void SetInstance(global::GeomTools_Curve2dSet* instance)
		{
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			_NativeInstance = instance;
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public unsafe System.IntPtr NativeInstancePtr
		{
			get
			{
				System.IntPtr result = new System.IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				var native = default(global::GeomTools_Curve2dSet*);
				System.IntPtr intPtr = value;
				if (intPtr == System.IntPtr.Zero)
				{
					native = null;
				}
				else
				{
					native = (global::GeomTools_Curve2dSet*)intPtr.ToPointer();
				}
				// Deletes the held set first, when this wrapper owns it and the new pointer
				// differs, so assigning Zero frees it and leaves the wrapper disposed.
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}
		
		public enum InitMode
		{
			Uninitialized
		}
		
		public static unsafe global::GeomTools_Curve2dSet* To(System.IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::GeomTools_Curve2dSet*)intPtr.ToPointer();
		}
		
		public virtual object Clone()
		{
			// The base offers no copy; GeomTools_Curve2dSet overrides this.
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
				// True when no set pointer is held, either after release or after construction
				// with null.
				return (null == this || (IntPtr) _NativeInstance == IntPtr.Zero) ? true : false;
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
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Two wrappers are equal when they hold the same address, for example an owner and
				// its Clone.
				return (_NativeInstance == ((GeomTools_Curve2dSetHandle)obj)._NativeInstance) ? true : false;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// Built from the address, which keeps it consistent with Equals.
			return (int)_NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both branches release in the same way, so explicit disposal and finalization behave
			// alike.
			if (A_0)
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
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		~GeomTools_Curve2dSetHandle()
		{
			// Runs only when Dispose was not called, and frees the set only if this wrapper owns
			// it.
			Dispose(false);
		}
		
	} // end class GeomTools_Curve2dSetHandle
	
	#pragma warning restore 1591
	
	public abstract partial class GeomTools_Curve2dSetOwner : GeomTools_Curve2dSetHandle
	{
		protected override unsafe void DeleteInstance()
		{
			
			// A null pointer is skipped, so calling this again after a release is harmless.
			global::GeomTools_Curve2dSet* autoInstance = _NativeInstance;
			if (autoInstance != null)
			{
				global::GeomTools_Curve2dSet* autoObject = null;
				autoObject = ((global::GeomTools_Curve2dSet*)autoInstance);
				// The pointer goes to Module1.ayru first and then to Module1.bpiv, and after these
				// calls it must no longer be used.
				Module1.ayru((bvt*)autoObject);
				Module1.bpiv((void*)autoObject);
				// Cleared so that IsDisposed reports the release and nothing uses the deleted set.
				_NativeInstance = null;
			}
		}
		
	} // end class GeomTools_Curve2dSetOwner
} // end namespace NativeHandles
