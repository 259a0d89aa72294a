/*
 * Wraps a native GeomTools_SurfaceSet, whose Clear forwards to Module1.bwso, on the same
 * ownership-tracking handle base as the curve sets, so Cast, Clone, Dispose and DeleteInstance
 * behave as they do there. It also wraps GeomTools_UndefinedTypeHandler as a Standard_Transient
 * subclass whose DownCast picks the most specific registered managed subclass for a native
 * pointer. DownCast asks each subclass listed under this type in
 * Standard_Transient.classTree.subclassMap, through reflection, to wrap the pointer, and falls
 * back to a plain GeomTools_UndefinedTypeHandler when none returns a result.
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

	public partial class GeomTools_SurfaceSet : NativeHandles.GeomTools_SurfaceSetOwner 
	{
			/// <summary>
			/// Null for Zero; otherwise the address is reinterpreted as a surface set pointer.
			/// </summary>
			public static unsafe new global::GeomTools_SurfaceSet* To(System.IntPtr instancePtr)
			{
				if (instancePtr == System.IntPtr.Zero)
				{
					return null;
				}
				return (global::GeomTools_SurfaceSet*)instancePtr.ToPointer();
			}
			
			/// <summary>
			/// With true the wrapper deletes the surface set on release; with false it only borrows
			/// it. Zero gives null.
			/// </summary>
			public static unsafe GeomTools_SurfaceSet Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
			{
				GeomTools_SurfaceSet instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomTools_SurfaceSet((global::GeomTools_SurfaceSet*)instance.ToPointer(), deleteOnFinalize);
				}
				return instanceCasted;
			}
			
			public static unsafe GeomTools_SurfaceSet Cast(System.IntPtr instance)
			{
				GeomTools_SurfaceSet instanceCasted;
				if (instance == System.IntPtr.Zero)
				{
					instanceCasted = null;
				}
				else
				{
					instanceCasted = new GeomTools_SurfaceSet((global::GeomTools_SurfaceSet*)instance.ToPointer());
				}
				return instanceCasted;
			}
			
			public override unsafe Object Clone()
			{
				// The clone shares the set without owning it, so it must not outlive the owning
				// wrapper's hold on the set.
				return new GeomTools_SurfaceSet(NativeInstance, false);
			}
			
			public unsafe void Clear()
			{
				// Acts on the shared native set; GC.KeepAlive below keeps the wrapper alive until
				// the call returns.
				Module1.bwso(NativeInstance);
				GC.KeepAlive(this);
			}
			
	} // end class GeomTools_SurfaceSet
	
	public class GeomTools_UndefinedTypeHandler : Occt.Standard_Transient 
	{
			public unsafe GeomTools_UndefinedTypeHandler(global::GeomTools_UndefinedTypeHandler* instance) : base((global::Standard_Transient*)instance) 
			{
			}
			
			public GeomTools_UndefinedTypeHandler(NativeHandles.NativeInit.InitMode init) : base(init) 
			{
			}
			
			public static unsafe new Standard_Type type_descriptor
			{
				get
				{
					// Fetched from native code on every access through Module1.bwsq and converted
					// by Module1._ToNET.
					return Module1._ToNET(Module1.bwsq());
				}
			}
			
			public static unsafe GeomTools_UndefinedTypeHandler DownCast(global::GeomTools_UndefinedTypeHandler* val)
			{
				// A null pointer gives null rather than a wrapper around nothing.
				if (val == null)
				{
					return null;
				}
				Type tp = typeof(GeomTools_UndefinedTypeHandler);
				// Subclasses are tried only if this type has entries in the map; otherwise the
				// code goes straight to the fallback wrapper.
				if (Occt.Standard_Transient.classTree.subclassMap.ContainsKey(tp))
				{
					foreach (Type subType in Occt.Standard_Transient.classTree.subclassMap[tp])
					{
						var args = new Object[1];
						IntPtr intPtr = new IntPtr((void*)val);
						args[0] = intPtr;
						// Calls the subclass's public static DownCast that takes an IntPtr. The
						// first non-null result wins, so the order of the map entries decides
						// which subclass is chosen when several would accept the pointer.
						Object res = subType.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
						if (res != null)
						{
							return (GeomTools_UndefinedTypeHandler)res;
						}
					}
				}
				// No registered subclass claimed the pointer, so it is wrapped as this exact type.
				return new GeomTools_UndefinedTypeHandler(val);
			}
			
			public static unsafe GeomTools_UndefinedTypeHandler DownCast(System.IntPtr val)
			{
				// Zero converts to a null pointer, so this overload also returns null.
				return GeomTools_UndefinedTypeHandler.DownCast((global::GeomTools_UndefinedTypeHandler*)val.ToPointer());
			}
			
	} // end class GeomTools_UndefinedTypeHandler
} // end namespace Occt

namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;

	/// <summary>
	/// Holds the native surface set pointer and its ownership flag; DeleteInstance, supplied by
	/// GeomTools_SurfaceSetOwner, runs only when the flag is set.
	/// </summary>
	public abstract class GeomTools_SurfaceSetHandle : System.IDisposable,System.ICloneable
	{
		[XmlIgnore]
		protected unsafe global::GeomTools_SurfaceSet* _NativeInstance;
		
		[XmlIgnore]
		protected bool _DeleteOnFinalize;
		
		public unsafe GeomTools_SurfaceSetHandle(global::GeomTools_SurfaceSet* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = deleteOnFinalize;
		}
		
		public unsafe GeomTools_SurfaceSetHandle(global::GeomTools_SurfaceSet* instance)
		{
			_NativeInstance = instance;
			_DeleteOnFinalize = true;
		}
		
		/// <summary>
		/// Clears the pointer and the flag, so a later Dispose or the finalizer finds IsDisposed
		/// true and does nothing.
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
		public unsafe void SetInstance(global::GeomTools_SurfaceSet* instance)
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
				var native = default(global::GeomTools_SurfaceSet*);
				System.IntPtr intPtr = value;
				if (intPtr == System.IntPtr.Zero)
				{
					native = null;
				}
				else
				{
					native = (global::GeomTools_SurfaceSet*)intPtr.ToPointer();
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
		
		public static unsafe global::GeomTools_SurfaceSet* To(System.IntPtr intPtr)
		{
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::GeomTools_SurfaceSet*)intPtr.ToPointer();
		}
		
		public virtual object Clone()
		{
			// No copy at this level; GeomTools_SurfaceSet overrides it.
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
				// True when the held pointer is null.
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
				// Wrappers are equal when they hold the same native address, as an owner and its
				// Clone do.
				return (_NativeInstance == ((GeomTools_SurfaceSetHandle)obj)._NativeInstance) ? true : false;
			}
			return false;
		}
		
		public override unsafe int GetHashCode()
		{
			// Taken from the address, so equal wrappers hash the same.
			return (int)_NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both kinds of disposal release in the same way.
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
		
		~GeomTools_SurfaceSetHandle()
		{
			// Frees an owned set if Dispose was never called.
			Dispose(false);
		}
		
	} // end class GeomTools_SurfaceSetHandle
	
	#pragma warning restore 1591
	
	public abstract partial class GeomTools_SurfaceSetOwner : GeomTools_SurfaceSetHandle
	{
		protected override unsafe void DeleteInstance()
		{
			
			global::GeomTools_SurfaceSet* autoInstance = _NativeInstance;
			// Skipped when the pointer is already null, so a repeated delete does nothing.
			if (autoInstance != null)
			{
				global::GeomTools_SurfaceSet* autoObject = null;
				autoObject = ((global::GeomTools_SurfaceSet*)autoInstance);
				// The pointer is passed to Module1.ayru and then to Module1.bpiv, and is cleared
				// right after these calls.
				Module1.ayru((bvt*)autoObject);
				Module1.bpiv((void*)autoObject);
				_NativeInstance = null;
			}
		}
		
	} // end class GeomTools_SurfaceSetOwner
} // end namespace NativeHandles
