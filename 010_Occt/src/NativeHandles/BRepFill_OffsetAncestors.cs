/*
 * Managed handles here wrap one native BRepFill_OffsetAncestors pointer together with an ownership
 * flag. Explicit disposal and finalization both go through ReleaseInstance, which calls the
 * overridable DeleteInstance only when the flag is set and then zeroes the pointer.
 * OffsetAncestorsOwner supplies the native teardown. The Occt class adds Cast factories, a
 * non-owning Clone and queries that pass the held pointer to Module1 entry points. Perform hands
 * an offset wire's pointer to the native side, and IsDone, HasAncestor and Ancestor then read that
 * same native instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
#region Enumerations

#endregion

/// <summary>
/// Base for a managed handle that wraps one native BRepFill_OffsetAncestors pointer; same ownership
/// rules as the other handle bases.
/// </summary>
public abstract class OffsetAncestorsBase : IDisposable, ICloneable
{
	#region CLASSES

	#region Public Constants

	#endregion

		/// <summary>
		/// Raw native pointer; zero is what IsDisposed and IsNULL report as an empty handle.
		/// </summary>
		[XmlIgnore]
		protected unsafe BRepFill_OffsetAncestors* _NativeInstance;

		/// <summary>
		/// Ownership flag: when true, release and pointer replacement delete the native object
		/// through DeleteInstance.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

	#region Constructors
		
		/// <summary>
		/// The caller chooses ownership; pass false when another handle frees the object, as Clone
		/// does.
		/// </summary>
		public unsafe OffsetAncestorsBase (BRepFill_OffsetAncestors* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    this._NativeInstance = instance;
		    this._DeleteOnFinalize = deleteOnFinalize;
        }
		
		/// <summary>
		/// Owning by default, so the finalizer or Dispose will delete the native object.
		/// </summary>
		public unsafe OffsetAncestorsBase (BRepFill_OffsetAncestors* instance)
		{
		    this._NativeInstance = instance;
		    this._DeleteOnFinalize = true;
        }

		
	#endregion
	
	#region Internal private methods
		
		private unsafe void ReleaseInstance()
		{
		    // This guard makes repeated Dispose calls, or a finalizer after Dispose, a no-op.
		    if (!IsDisposed)
		    {
		        if (this._DeleteOnFinalize)
		        {
		            DeleteInstance();
		        }
		        // Clearing the flag means a handle later reused through SetInstance will not
		        // delete an object it was never given ownership of.
		        _DeleteOnFinalize = false;
		        // Cleared pointer makes IsDisposed true, so later disposal is skipped.
		        this._NativeInstance = (BRepFill_OffsetAncestors*) 0;
		    }
		}
		
	#endregion
		
		/// <summary>
		/// The ownership flag is left as it was, so the new pointer is treated as owned exactly
		/// when the old one was.
		/// </summary>
		public unsafe void SetInstance (BRepFill_OffsetAncestors* instance)
		{
		    // Frees the held object only when this handle owns it and the pointer changes.
		    if (this._DeleteOnFinalize && instance != this._NativeInstance)
		        DeleteInstance();
		    this._NativeInstance = instance;
		}
		
		#region Properties (static)

		#endregion
		
		#region Properties
		
		[Browsable(false)]
		[XmlIgnore]
		public unsafe IntPtr NativeInstancePtr
		{
		    get
		    {
		        IntPtr __retVal =  new IntPtr(_NativeInstance);
		       // Keeps the handle reachable until the pointer has been copied, so the finalizer
		       // cannot free the object during the read.
		       GC.KeepAlive(this);
		       return __retVal;
		    }
		    set
		    {
		        BRepFill_OffsetAncestors* instance;
		       if (value == IntPtr.Zero)
		        instance =  (BRepFill_OffsetAncestors*)0;
		        else
		        instance = (BRepFill_OffsetAncestors*)value.ToPointer();
		        // Replacing the pointer deletes the old native object first when this handle owns it.
		        if (this._DeleteOnFinalize && instance != this._NativeInstance)
		            DeleteInstance();
		       this._NativeInstance = instance;
		       GC.KeepAlive(this);
		    }
		}

		#endregion
		
		#region Methods (static)
		/// <summary>
		/// IntPtr.Zero maps to a null pointer; any other value converts unchanged.
		/// </summary>
		public static unsafe BRepFill_OffsetAncestors* To(IntPtr intPtr)
		{
		  if (intPtr == global::System.IntPtr.Zero)
		    return (BRepFill_OffsetAncestors*) 0;
		  return (BRepFill_OffsetAncestors*) intPtr.ToPointer();
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// The base Clone returns null; derived types override it to return a real wrapper.
		/// </summary>
		public virtual object Clone()
		{
		  return (object) null;
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsNULL
		{
		    [return: MarshalAs(UnmanagedType.U1)]
		    get
		    {
		        // Same test as IsDisposed: true once the pointer is zero.
		        return IsDisposed;
		    }
		}

		[Browsable(false)]
		[XmlIgnore]
		public virtual unsafe bool IsDisposed
		{
		    [return: MarshalAs(UnmanagedType.U1)]
		    get
		    {
		        return (object) null == this || (IntPtr) this._NativeInstance == IntPtr.Zero;
		    }

		}

		[Browsable(false)]
		[XmlIgnore]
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
		        // Setting this to false before passing the pointer elsewhere transfers ownership,
		        // so this handle will no longer delete the object.
		        _DeleteOnFinalize = value;
		    }

		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals (object obj)
		{
		  if (object.ReferenceEquals((object) null, obj))
		  {
		    GC.KeepAlive(this);
		    return false;
		  }
		  // obj must be this runtime type or derived from it; equality is then pointer identity,
		  // so two wrappers of one native object compare equal.
		  if (this.GetType().IsInstanceOfType(obj))
		  {
		    GC.KeepAlive(this);
		    return (IntPtr) this._NativeInstance == (IntPtr) ((OffsetAncestorsBase) obj)._NativeInstance;
		  }
		  return false;
		}
		
		public override unsafe int GetHashCode()
		{
		  // 32-bit truncation of the pointer; equal objects still hash equally.
		  return (int) this._NativeInstance;
		}
		
		protected virtual void DeleteInstance ()
		{
		      // A type that leaves this unoverridden throws as soon as an owning handle is
		      // released or its pointer is replaced.
		      throw new System.Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// The disposing and finalizing paths do the same release, since the only resource held is
		/// the native pointer.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_0)
		{
		  if (A_0)
		  {
		    ReleaseInstance ();
		  }
		  else
		  {
		    ReleaseInstance ();
		  }
		}

		public void Dispose()
		{
		  Dispose(true);
		  // Stops the finalizer from running after an explicit release; ReleaseInstance's guard
		  // would make it a no-op anyway.
		  GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}

		/// <summary>
		/// This runs only for handles that were never disposed explicitly, and it deletes the
		/// object only if the flag is still set.
		/// </summary>
		~OffsetAncestorsBase()
		{
		  Dispose(false);
		}

		#endregion
	
		#region Enumerations

		  public enum InitMode
		  {
		    Uninitialized = 0,
		  }

		#endregion
	
	#endregion
}
public abstract partial class OffsetAncestorsOwner : NativeHandles.OffsetAncestorsBase
{
	#region CLASSES

	#region Internal private methods
	#endregion
 
	#region Methods
	        protected override unsafe void DeleteInstance ()
		    {
		      BRepFill_OffsetAncestors* NativeInstance;
		      BRepFill_OffsetAncestors* _NativeInstance = this._NativeInstance;
		      // A zero pointer returns early, because SetInstance and the NativeInstancePtr setter
		      // call this without checking IsDisposed.
		      if (_NativeInstance == null)
		        return;
		      NativeInstance = _NativeInstance;
		      // Only the map member at byte offset 4 is destroyed before the memory is freed; this
		      // offset matches a 32-bit layout and must change if the native layout changes.
		      Module1.asgq((NativeDataMapOfShapeShape*) ((IntPtr) NativeInstance + 4).ToPointer());
		      Module1.bpiv((void*) NativeInstance);
		      // Zeroing here leaves no stale address in the field between deletion and the
		      // caller's next assignment.
		      this._NativeInstance = (BRepFill_OffsetAncestors*) 0;
		    }
	#endregion

	#endregion
}
}

namespace Occt
{

#region Enumerations

#endregion

public unsafe partial class BRepFill_OffsetAncestors : OffsetAncestorsOwner
{
	#region CLASSES

	#region Internal private methods
	#endregion
 
	#region Constructors
	#endregion
	
	#region Properties (static)
		#endregion
	
	#region Properties
	#endregion
		
	#region Methods (static)
		/// <summary>
		/// Hides the base To with the same zero-to-null conversion, typed to the global native
		/// struct.
		/// </summary>
		public static unsafe new global::BRepFill_OffsetAncestors* To (IntPtr instancePtr)
		{
      if (instancePtr == global::System.IntPtr.Zero)
        return (global::BRepFill_OffsetAncestors*) 0;
        return (global::BRepFill_OffsetAncestors*) instancePtr.ToPointer();
		}
		
		public static unsafe BRepFill_OffsetAncestors Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepFill_OffsetAncestors __retVal;
			// A zero pointer yields null rather than an empty wrapper, so callers must check the
			// result for null.
			if (instance == global::System.IntPtr.Zero)
			  __retVal = (BRepFill_OffsetAncestors) null;
			else
			  __retVal = new BRepFill_OffsetAncestors((global::BRepFill_OffsetAncestors*) instance.ToPointer(), deleteOnFinalize);
			return __retVal;
		}

		/// <summary>
		/// This overload creates an owning wrapper; use it only when this wrapper should free the
		/// object.
		/// </summary>
		public static unsafe BRepFill_OffsetAncestors Cast (IntPtr instance)
		{
			BRepFill_OffsetAncestors __retVal;
			if (instance == global::System.IntPtr.Zero)
			  __retVal = (BRepFill_OffsetAncestors) null;
			else
			  __retVal = new BRepFill_OffsetAncestors((global::BRepFill_OffsetAncestors*) instance.ToPointer());
			return __retVal;
		}
	#endregion
	
	#region Methods	
		public override unsafe object Clone()
		{
		  global::BRepFill_OffsetAncestors* instance = this.NativeInstance;
		  // The clone shares the pointer without owning it; only the original frees it.
		  return (object) new BRepFill_OffsetAncestors(instance, false);
		}
		
		
		
		/// <summary>
		/// Builds the ancestor map from a finished offset wire; Paral must be non-null.
		/// </summary>
		public unsafe void Perform (BRepFill_OffsetWire Paral)
		{
		  global::BRepFill_OffsetAncestors* NativeInstance = this.NativeInstance;
		  // A null argument throws before any native call, so a null pointer never reaches
		  // Module1.
		  if (object.ReferenceEquals((object) Paral, (object) null))
		    throw new NullReferenceException();
		  global::BRepFill_OffsetWire* Paral1 = Paral.NativeInstance;
		  Module1.bthe(NativeInstance, Paral1);
		  // Keeps this handle alive until the native call returns, so its finalizer cannot free
		  // the instance mid-call.
		  GC.KeepAlive(this);
		}

		
		public unsafe bool IsDone
		{
	        [return: MarshalAs(UnmanagedType.U1)]
		    get
		    {
		      // The status is read from the native side on every access; nothing is cached here.
		      bool __retVal = Module1.bthf(this.NativeInstance);
		      GC.KeepAlive(this);
		      return __retVal;
		    }
		}
		
	        /// <summary>
	        /// Tests whether the offset edge S1 has a recorded source shape; use it before calling
	        /// Ancestor.
	        /// </summary>
	        [return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasAncestor (TopoDS_Edge S1)
		{
		  global::BRepFill_OffsetAncestors* NativeInstance = this.NativeInstance;
		  // A null edge throws NullReferenceException before the native lookup.
		  if (object.ReferenceEquals((object) S1, (object) null))
		    throw new NullReferenceException();
		  bool __retVal;
		  global::TopoDS_Edge* S11 = S1.NativeInstance;
		  __retVal = Module1.bthd(NativeInstance, S11);
		  GC.KeepAlive(this);
		  return __retVal;
		}
		
		/// <summary>
		/// Returns the shape S1 came from; S1 must be non-null.
		/// </summary>
		public unsafe TopoDS_Shape Ancestor (TopoDS_Edge S1)
		{
		  global::BRepFill_OffsetAncestors* NativeInstance = this.NativeInstance;
		  if (object.ReferenceEquals((object) S1, (object) null))
		    throw new NullReferenceException();
		  global::TopoDS_Edge* S11 = S1.NativeInstance;
		  // The native result is converted by _ToNET into a managed TopoDS_Shape before the handle
		  // is released from KeepAlive.
		  TopoDS_Shape __retVal = Module1._ToNET(Module1.bthc(NativeInstance, S11));
		  GC.KeepAlive(this);
		  return __retVal;
		}
	#endregion
	#endregion
}
}
