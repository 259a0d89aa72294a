/*
 * Wraps native GeomPlate_MakeApprox, GeomPlate_PlateG0Criterion and GeomPlate_PlateG1Criterion
 * objects as managed classes, on a handle base that pairs each native pointer with an ownership
 * flag. Cast turns a raw IntPtr into a wrapper or null, To turns it into a typed pointer, and
 * Clone makes a second, non-owning wrapper over the same native object. The two error properties
 * read values from the held pointer through Module1 calls. Dispose and the finalizer release the
 * native object once, and delete it through the owner subclass only when the flag says this
 * wrapper owns it.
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

	public partial class GeomPlate_MakeApprox : NativeHandles.GeomPlate_MakeApproxOwner 
	{
			/// <summary>
			/// Returns null for IntPtr.Zero and otherwise reinterprets the address as a typed
			/// pointer, without checking what lives there; it hides the handle's To of the same
			/// shape.
			/// </summary>
			public static unsafe new global::GeomPlate_MakeApprox* To(System.IntPtr instancePtr)
			{
				if (instancePtr == System.IntPtr.Zero)
				{
					return null;
				}
				return (global::GeomPlate_MakeApprox*)instancePtr.ToPointer();
			}
			
			/// <summary>
			/// The caller chooses ownership: with deleteOnFinalize true the new wrapper deletes the
			/// native object when it is disposed or finalized, and with false it only borrows it.
			/// Zero yields null rather than a wrapper that holds a null pointer.
			/// </summary>
			public static unsafe GeomPlate_MakeApprox Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
			{
				GeomPlate_MakeApprox instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomPlate_MakeApprox((global::GeomPlate_MakeApprox*)instance.ToPointer(), deleteOnFinalize);
				}
				return instanceCasted;
			}
			
			/// <summary>
			/// Works like the overload above, but ownership is whatever the pointer-only
			/// constructor sets.
			/// </summary>
			public static unsafe GeomPlate_MakeApprox Cast(System.IntPtr instance)
			{
				GeomPlate_MakeApprox instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomPlate_MakeApprox((global::GeomPlate_MakeApprox*)instance.ToPointer());
				}
				return instanceCasted;
			}
			
			/// <summary>
			/// The clone shares the native pointer but passes false, so disposing it never deletes
			/// the object; it stays usable only while the owning wrapper has not released that
			/// object.
			/// </summary>
			public override unsafe Object Clone()
			{
				return new GeomPlate_MakeApprox(NativeInstance, false);
			}
			
			public unsafe double ApproxError
			{

				get
				{
					// The value is read from the native object on every access; nothing is cached
					// on the managed side.
					double outValue = Module1.bwru(NativeInstance);
					// Keeps this wrapper reachable until the native call has returned, so the
					// finalizer cannot delete the object in the middle of the call.
					GC.KeepAlive(this);
					return outValue;
				}
			}
			
			public unsafe double CriterionError
			{

				get
				{
					// Read the same way as ApproxError, but through Module1.bwrt, on every access.
					double outValue = Module1.bwrt(NativeInstance);
					GC.KeepAlive(this);
					return outValue;
				}
			}
			
	} // end class GeomPlate_MakeApprox
	
	/// \brief Evaluation of the G0 criterion.
	public partial class GeomPlate_PlateG0Criterion : AdvApp2Var_Criterion 
	{
			/// <summary>
			/// Null for Zero; otherwise the address is reinterpreted as a criterion pointer.
			/// </summary>
			public static unsafe new global::GeomPlate_PlateG0Criterion* To(System.IntPtr instancePtr)
			{
				if (instancePtr == System.IntPtr.Zero)
				{
					return null;
				}
				return (global::GeomPlate_PlateG0Criterion*)instancePtr.ToPointer();
			}
			
			/// <summary>
			/// The ownership flag has the same meaning as in GeomPlate_MakeApprox.Cast, and a zero
			/// pointer gives null.
			/// </summary>
			public static unsafe GeomPlate_PlateG0Criterion Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
			{
				GeomPlate_PlateG0Criterion instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomPlate_PlateG0Criterion((global::GeomPlate_PlateG0Criterion*)instance.ToPointer(), deleteOnFinalize);
				}
				return instanceCasted;
			}
			
			public static unsafe GeomPlate_PlateG0Criterion Cast(System.IntPtr instance)
			{
				GeomPlate_PlateG0Criterion instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomPlate_PlateG0Criterion((global::GeomPlate_PlateG0Criterion*)instance.ToPointer());
				}
				return instanceCasted;
			}
			
			/// <summary>
			/// Non-owning alias of the same native criterion, valid only while its owner still
			/// holds it.
			/// </summary>
			public override unsafe Object Clone()
			{
				return new GeomPlate_PlateG0Criterion(NativeInstance, false);
			}
			
	} // end class GeomPlate_PlateG0Criterion
	
	/// \brief Evaluation of the G1 criterion.
	public partial class GeomPlate_PlateG1Criterion : AdvApp2Var_Criterion 
	{
			/// <summary>
			/// Null for Zero; otherwise the address is reinterpreted as a G1 criterion pointer.
			/// </summary>
			public static unsafe new global::GeomPlate_PlateG1Criterion* To(System.IntPtr instancePtr)
			{
				if (instancePtr == System.IntPtr.Zero)
				{
					return null;
				}
				return (global::GeomPlate_PlateG1Criterion*)instancePtr.ToPointer();
			}
			
			/// <summary>
			/// Passing true makes the wrapper delete the criterion on release, and passing false
			/// only borrows it.
			/// </summary>
			public static unsafe GeomPlate_PlateG1Criterion Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
			{
				GeomPlate_PlateG1Criterion instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomPlate_PlateG1Criterion((global::GeomPlate_PlateG1Criterion*)instance.ToPointer(), deleteOnFinalize);
				}
				return instanceCasted;
			}
			
			public static unsafe GeomPlate_PlateG1Criterion Cast(System.IntPtr instance)
			{
				GeomPlate_PlateG1Criterion instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomPlate_PlateG1Criterion((global::GeomPlate_PlateG1Criterion*)instance.ToPointer());
				}
				return instanceCasted;
			}
			
			/// <summary>
			/// Non-owning alias, since disposing it must not delete an object that another wrapper
			/// owns.
			/// </summary>
			public override unsafe Object Clone()
			{
				return new GeomPlate_PlateG1Criterion(NativeInstance, false);
			}
			
	} // end class GeomPlate_PlateG1Criterion
} // end namespace Occt

namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	/// <summary>
	/// Base of the managed wrapper: it holds the native pointer and whether this wrapper must
	/// delete it, and routes Dispose, the finalizer and pointer replacement through DeleteInstance,
	/// which a subclass must supply.
	/// </summary>
	public abstract class GeomPlate_MakeApproxHandle : System.IDisposable,System.ICloneable
	{
		/// <summary>
		/// Null once the wrapper is released, which is exactly what IsDisposed checks.
		/// </summary>
		[XmlIgnore]
		protected unsafe global::GeomPlate_MakeApprox* _NativeInstance;
		
		/// <summary>
		/// True means this wrapper owns the native object and deletes it on release or on
		/// replacement.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe GeomPlate_MakeApproxHandle(global::GeomPlate_MakeApprox* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		/// <summary>
		/// Defaults to owning, so the object is deleted when this wrapper is released.
		/// </summary>
		public unsafe GeomPlate_MakeApproxHandle(global::GeomPlate_MakeApprox* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Takes effect at most once: after the first call the pointer is null, IsDisposed is true,
		/// and later calls do nothing. The flag is cleared too, so nothing is deleted again even if
		/// DeleteInstance left the pointer set.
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
		/// The current instance is deleted, when this wrapper owns it and the new pointer
		/// differs, before the new one is stored, and _DeleteOnFinalize keeps its old value.
		/// </summary>
		public unsafe void SetInstance(global::GeomPlate_MakeApprox* instance)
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
				// Returns Zero after the wrapper has been released.
				System.IntPtr result = new System.IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				var native = default(global::GeomPlate_MakeApprox*);
				System.IntPtr intPtr = value;
				if (intPtr == System.IntPtr.Zero)
				{
					native = null;
				}
				else
				{
					native = (global::GeomPlate_MakeApprox*)intPtr.ToPointer();
				}
				// The held instance is deleted, when this wrapper owns it and the new pointer
				// differs, before the new pointer is stored; assigning Zero therefore deletes
				// it, when this wrapper owns it, and leaves the wrapper disposed.
				if (_DeleteOnFinalize && native != _NativeInstance) DeleteInstance();
				_NativeInstance = native;
				GC.KeepAlive(this);
			}
		}
		
		public enum InitMode
		{
			Uninitialized
		}
		
		public static unsafe global::GeomPlate_MakeApprox* To(System.IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::GeomPlate_MakeApprox*)intPtr.ToPointer();
		}
		
		/// <summary>
		/// The base makes no copy; each concrete wrapper overrides this with a non-owning alias.
		/// </summary>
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
				// Has the same meaning as IsDisposed: true whenever no native pointer is held.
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
				// True once the pointer is null, whether the wrapper was released or was
				// constructed with null.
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
				// Setting the flag to false before Dispose hands ownership elsewhere, so that
				// release only drops the pointer and the native object survives.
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
			// Equality is by native address, so an owner and its Clone compare equal; obj must be
			// of this wrapper's type or derived from it.
			if (GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				return (_NativeInstance == ((GeomPlate_MakeApproxHandle)obj)._NativeInstance) ? true : false;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// Derived from the address, so wrappers that are Equal also share a hash code.
			return (int)_NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			// Reached only when a subclass does not override this method;
			// GeomPlate_MakeApproxOwner overrides it.
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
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
			// After an explicit Dispose the pointer is already null, so the finalizer has nothing
			// left to do.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		
		~GeomPlate_MakeApproxHandle()
		{
			// Releases the native object if Dispose was never called, and deletes it only when
			// owned.
			Dispose(false);
		}
		
	} // end class GeomPlate_MakeApproxHandle
	
	#pragma warning restore 1591
	
	public abstract partial class GeomPlate_MakeApproxOwner : GeomPlate_MakeApproxHandle
	{
		protected override unsafe void DeleteInstance()
		{
			
			// Passes the pointer with 1u to Module1.bdgr and then clears it; a null pointer is
			// skipped, so a repeated call does nothing.
			global::GeomPlate_MakeApprox* autoObject = _NativeInstance;
			if (autoObject != null)
			{
				Module1.bdgr(autoObject, 1u);
				_NativeInstance = null;
			}
		}
		
	} // end class GeomPlate_MakeApproxOwner
} // end namespace NativeHandles
