/*
 * Wraps a native BRepFill_OffsetWire pointer in a disposable managed object and forwards
 * offset-wire calls to native entry points in Module1. OffsetWireBase holds the pointer and an
 * ownership flag. Dispose, the finalizer, SetInstance and the NativeInstancePtr setter all go
 * through DeleteInstance, which OffsetWireOwner overrides to free the native object and zero the
 * pointer. Occt.BRepFill_OffsetWire adds Cast factories, a non-owning Clone and the calls
 * themselves: Init takes the spine face and join mode, Perform or PerformWithBiLo computes, and
 * IsDone, Shape, GeneratedShapes and JoinType read back. Each forwarding member calls
 * GC.KeepAlive(this) after its native call, so the finalizer cannot free the pointer while that
 * call runs.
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
/// Base for a managed handle that wraps one native BRepFill_OffsetWire pointer; same ownership
/// rules as the other handle bases.
/// </summary>
public abstract class OffsetWireBase : IDisposable, ICloneable
{
	#region CLASSES

	#region Public Constants

	#endregion

		/// <summary>
		/// Raw pointer to the native object; zero means released or never set, and IsDisposed and
		/// IsNULL both report true for it.
		/// </summary>
		[XmlIgnore]
		protected unsafe BRepFill_OffsetWire* _NativeInstance;

		/// <summary>
		/// When true, this wrapper owns the pointer, and DeleteInstance runs on dispose, on
		/// finalization and when the pointer is replaced; when false, the native object is left
		/// alone.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

	#region Constructors
		
		/// <summary>
		/// Lets the caller choose ownership; pass false for a pointer that something else frees,
		/// such as the one Clone shares.
		/// </summary>
		public unsafe OffsetWireBase (BRepFill_OffsetWire* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    this._NativeInstance = instance;
		    this._DeleteOnFinalize = deleteOnFinalize;
        }
		
		/// <summary>
		/// Takes ownership, so the native object is deleted when this wrapper is disposed or
		/// finalized.
		/// </summary>
		public unsafe OffsetWireBase (BRepFill_OffsetWire* instance)
		{
		    this._NativeInstance = instance;
		    this._DeleteOnFinalize = true;
        }

		
	#endregion
	
	#region Internal private methods
		
		/// <summary>
		/// Shared by both Dispose paths. A wrapper that is already disposed is skipped, so a second
		/// Dispose deletes nothing. The flag is cleared even for non-owning wrappers, so a pointer
		/// stored later through SetInstance is not owned.
		/// </summary>
		private unsafe void ReleaseInstance()
		{
		    if (!IsDisposed)
		    {
		        if (this._DeleteOnFinalize)
		        {
		            DeleteInstance();
		        }
		        _DeleteOnFinalize = false;
		        // Zeroing the pointer makes repeat disposal a no-op.
		        this._NativeInstance = (BRepFill_OffsetWire*) 0;
		    }
		}
		
	#endregion
		
		public unsafe void SetInstance (BRepFill_OffsetWire* instance)
		{
		    // Deletes the current native object, if owned, before taking a different pointer.
		    if (this._DeleteOnFinalize && instance != this._NativeInstance)
		        DeleteInstance();
		    // The ownership flag is not changed, so an owning wrapper also owns the new pointer;
		    // for example, after SetInstance(p) on an owning wrapper, Dispose deletes p.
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
		       // Keeps the wrapper reachable until the address has been read, so the finalizer
		       // cannot free the object between the read and the return.
		       GC.KeepAlive(this);
		       return __retVal;
		    }
		    set
		    {
		        BRepFill_OffsetWire* instance;
		       // IntPtr.Zero maps to a null pointer, which leaves the wrapper in the disposed
		       // state.
		       if (value == IntPtr.Zero)
		        instance =  (BRepFill_OffsetWire*)0;
		        else
		        instance = (BRepFill_OffsetWire*)value.ToPointer();
		        // The previous native object, if owned, is freed before a different pointer is stored.
		        if (this._DeleteOnFinalize && instance != this._NativeInstance)
		            DeleteInstance();
		       this._NativeInstance = instance;
		       GC.KeepAlive(this);
		    }
		}

		#endregion
		
		#region Methods (static)
		/// <summary>
		/// Converts an IntPtr to a typed pointer with no further check; zero gives null.
		/// </summary>
		public static unsafe BRepFill_OffsetWire* To(IntPtr intPtr)
		{
		  if (intPtr == global::System.IntPtr.Zero)
		    return (BRepFill_OffsetWire*) 0;
		  return (BRepFill_OffsetWire*) intPtr.ToPointer();
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// The base returns null; Occt.BRepFill_OffsetWire overrides it to return a non-owning
		/// copy.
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
		        // Reports true as soon as the pointer is zero, whether through ReleaseInstance,
		        // DeleteInstance or assigning IntPtr.Zero to NativeInstancePtr.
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
		  // Equality is by native address, and obj must be of this wrapper's runtime type or a
		  // subtype, so a borrowed clone equals its owner.
		  if (this.GetType().IsInstanceOfType(obj))
		  {
		    GC.KeepAlive(this);
		    return (IntPtr) this._NativeInstance == (IntPtr) ((OffsetWireBase) obj)._NativeInstance;
		  }
		  return false;
		}
		
		public override unsafe int GetHashCode()
		{
		  // Pointer truncated to int; collisions are possible on 64-bit.
		  return (int) this._NativeInstance;
		}
		
		protected virtual void DeleteInstance ()
		{
		      // Concrete wrappers must override this with their own native delete.
		      throw new System.Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_0)
		{
		  // Explicit disposal and finalization both end in ReleaseInstance.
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
		  // Called after the release, so the finalizer does not run ReleaseInstance a second time.
		  GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}

		/// <summary>
		/// Runs only if Dispose was never called, and deletes the native object only when the
		/// wrapper owns it.
		/// </summary>
		~OffsetWireBase()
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
public abstract partial class OffsetWireOwner : NativeHandles.OffsetWireBase
{
	#region CLASSES

	#region Internal private methods
	#endregion
 
	#region Methods
	        protected override unsafe void DeleteInstance ()
		    {
		      BRepFill_OffsetWire* NativeInstance;
		      BRepFill_OffsetWire* _NativeInstance = this._NativeInstance;
		      // With a null pointer, no native call is made.
		      if (_NativeInstance == null)
		        return;
		      NativeInstance = _NativeInstance;
		      // Destructor before freeing memory; reversing them would run the destructor on freed
		      // memory.
		      Module1.axae(NativeInstance);
		      Module1.bpiv((void*) NativeInstance);
		      // Zeroing here makes IsDisposed report true and stops a repeat DeleteInstance from
		      // reaching the native calls.
		      this._NativeInstance = (BRepFill_OffsetWire*) 0;
		    }
	#endregion

	#endregion
}
}

namespace Occt
{

#region Enumerations

#endregion

public unsafe partial class BRepFill_OffsetWire : OffsetWireOwner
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
		/// Hides the inherited To and does the same zero-to-null conversion.
		/// </summary>
		public static unsafe new global::BRepFill_OffsetWire* To (IntPtr instancePtr)
		{
      if (instancePtr == global::System.IntPtr.Zero)
        return (global::BRepFill_OffsetWire*) 0;
        return (global::BRepFill_OffsetWire*) instancePtr.ToPointer();
		}
		
		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper, so callers must check the result; any
		/// other value gets a new wrapper with the requested ownership.
		/// </summary>
		public static unsafe BRepFill_OffsetWire Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepFill_OffsetWire __retVal;
			if (instance == global::System.IntPtr.Zero)
			  __retVal = (BRepFill_OffsetWire) null;
			else
			  __retVal = new BRepFill_OffsetWire((global::BRepFill_OffsetWire*) instance.ToPointer(), deleteOnFinalize);
			return __retVal;
		}

		/// <summary>
		/// Takes ownership, so the pointer must not already be owned by another wrapper or by
		/// native code, or it would be deleted twice.
		/// </summary>
		public static unsafe BRepFill_OffsetWire Cast (IntPtr instance)
		{
			BRepFill_OffsetWire __retVal;
			if (instance == global::System.IntPtr.Zero)
			  __retVal = (BRepFill_OffsetWire) null;
			else
			  __retVal = new BRepFill_OffsetWire((global::BRepFill_OffsetWire*) instance.ToPointer());
			return __retVal;
		}
	#endregion
	
	#region Methods	
		public override unsafe object Clone()
		{
		  global::BRepFill_OffsetWire* instance = this.NativeInstance;
		  // The clone shares the pointer without owning it; only the original frees it.
		  return (object) new BRepFill_OffsetWire(instance, false);
		}
		
		
		
		/// <summary>
		/// Defaults to arc joins and a closed result.
		/// </summary>
		public void Init (TopoDS_Face Spine)
		{
		  Init(Spine, GeomAbs_JoinType.GeomAbs_Arc, false);
		}
		
		public unsafe void Init (TopoDS_Face Spine, GeomAbs_JoinType Join)
		{
		  Init(Spine, Join, false);
		}
		
		/// <summary>
		/// Sets the spine face and join mode; IsOpenResult selects an open result. Spine must be
		/// non-null.
		/// </summary>
		public unsafe void Init (TopoDS_Face Spine, GeomAbs_JoinType Join, [MarshalAs (UnmanagedType.U1)] bool IsOpenResult)
		{
		  // A null Spine throws NullReferenceException before any native call, so the native
		  // object is left unchanged.
		  global::BRepFill_OffsetWire* NativeInstance = this.NativeInstance;
		  if (object.ReferenceEquals((object) Spine, (object) null))
		    throw new NullReferenceException();
		  global::TopoDS_Face* Spine1 = Spine.NativeInstance;
		  // The managed enum is cast straight to the native one, so both must keep the same
		  // numeric values.
		  Module1.btir(NativeInstance, Spine1, (global::GeomAbs_JoinType) Join, IsOpenResult);
		  GC.KeepAlive(this);
		}
		
		
		
		/// <summary>
		/// Same as Perform(Offset, 0.0): the Alt argument is zero.
		/// </summary>
		public unsafe void Perform (double Offset)
		{
		  Module1.btiq(this.NativeInstance, Offset, 0.0);
		  GC.KeepAlive(this);
		}
		
		public unsafe void Perform (double Offset, double Alt)
		{
		  Module1.btiq(this.NativeInstance, Offset, Alt);
		  GC.KeepAlive(this);
		}
		
		
		
		/// <summary>
		/// Link is always replaced by a fresh object filled by the native call, with arc joins and
		/// Alt 0.0; any value passed in is discarded.
		/// </summary>
		public unsafe void PerformWithBiLo (TopoDS_Face WSP, double Offset, BRepMAT2d_BisectingLocus Locus, out BRepMAT2d_LinkTopoBilo Link)
		{
		  Link = new BRepMAT2d_LinkTopoBilo();
		  global::BRepFill_OffsetWire* NativeInstance = this.NativeInstance;
		  BRepMAT2d_LinkTopoBilo Link1 = Link;
		  // Link was just created, so this check does not throw; Locus and WSP must be non-null.
		  if (object.ReferenceEquals((object) Link1, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_LinkTopoBilo* Link2 = Link1.NativeInstance;
		  if (object.ReferenceEquals((object) Locus, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_BisectingLocus* Locus1 = Locus.NativeInstance;
		  if (object.ReferenceEquals((object) WSP, (object) null))
		    throw new NullReferenceException();
		  global::TopoDS_Face* WSP1 = WSP.NativeInstance;
		  Module1.btip(NativeInstance, WSP1, Offset, Locus1, Link2, (global::GeomAbs_JoinType) GeomAbs_JoinType.GeomAbs_Arc, 0.0);
		  GC.KeepAlive(this);
		}
		
		public unsafe void PerformWithBiLo (TopoDS_Face WSP, double Offset, BRepMAT2d_BisectingLocus Locus, out BRepMAT2d_LinkTopoBilo Link, GeomAbs_JoinType Join)
		{
		  Link = new BRepMAT2d_LinkTopoBilo();
		  global::BRepFill_OffsetWire* NativeInstance = this.NativeInstance;
		  BRepMAT2d_LinkTopoBilo Link1 = Link;
		  if (object.ReferenceEquals((object) Link1, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_LinkTopoBilo* Link2 = Link1.NativeInstance;
		  if (object.ReferenceEquals((object) Locus, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_BisectingLocus* Locus1 = Locus.NativeInstance;
		  if (object.ReferenceEquals((object) WSP, (object) null))
		    throw new NullReferenceException();
		  global::TopoDS_Face* WSP1 = WSP.NativeInstance;
		  // Same as the first overload except that Join comes from the caller; Alt stays 0.0.
		  Module1.btip(NativeInstance, WSP1, Offset, Locus1, Link2, (global::GeomAbs_JoinType) Join, 0.0);
		  GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Full form: caller picks join type and Alt; the other overloads pass GeomAbs_Arc and/or
		/// 0.0.
		/// </summary>
		public unsafe void PerformWithBiLo (TopoDS_Face WSP, double Offset, BRepMAT2d_BisectingLocus Locus, out BRepMAT2d_LinkTopoBilo Link, GeomAbs_JoinType Join, double Alt)
		{
		  Link = new BRepMAT2d_LinkTopoBilo();
		  global::BRepFill_OffsetWire* NativeInstance = this.NativeInstance;
		  BRepMAT2d_LinkTopoBilo Link1 = Link;
		  if (object.ReferenceEquals((object) Link1, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_LinkTopoBilo* Link2 = Link1.NativeInstance;
		  if (object.ReferenceEquals((object) Locus, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_BisectingLocus* Locus1 = Locus.NativeInstance;
		  if (object.ReferenceEquals((object) WSP, (object) null))
		    throw new NullReferenceException();
		  global::TopoDS_Face* WSP1 = WSP.NativeInstance;
		  Module1.btip(NativeInstance, WSP1, Offset, Locus1, Link2, (global::GeomAbs_JoinType) Join, Alt);
		  GC.KeepAlive(this);
		}
		
		
		
		/// <summary>
		/// Check this before reading Shape or GeneratedShapes.
		/// </summary>
		public unsafe bool IsDone
		{
	        [return: MarshalAs(UnmanagedType.U1)]
		    get
		    {
		      // Asks the native object on every read; nothing is cached on the managed side.
		      bool __retVal = Module1.bthk(this.NativeInstance);
		      GC.KeepAlive(this);
		      return __retVal;
		    }
		}
		
		public unsafe TopoDS_Face Spine
		{
		    get
		    {
		      // Wraps the returned native face in a new managed handle.
		      TopoDS_Face __retVal = new TopoDS_Face(Module1.bthj(this.NativeInstance));
		      GC.KeepAlive(this);
		      return __retVal;
		    }
		}
		
		public unsafe TopoDS_Shape Shape
		{
		    get
		    {
		      // The native shape goes through Module1._ToNET, whereas Spine wraps its returned
		      // pointer directly in a new TopoDS_Face.
		      TopoDS_Shape __retVal = Module1._ToNET(Module1.bthi(this.NativeInstance));
		      GC.KeepAlive(this);
		      return __retVal;
		    }
		}
		
		/// <summary>
		/// Returns the offset shapes generated from one element of the spine.
		/// </summary>
		public unsafe TopTools_ListOfShape GeneratedShapes (TopoDS_Shape SpineShape)
		{
		  global::BRepFill_OffsetWire* NativeInstance = this.NativeInstance;
		  // SpineShape is converted through Module1._ToCPP, and every call wraps the returned list
		  // in a new TopTools_ListOfShape.
		  global::TopoDS_Shape* SpineShape1 = Module1._ToCPP(SpineShape);
		  TopTools_ListOfShape __retVal = new TopTools_ListOfShape(Module1.btio(NativeInstance, SpineShape1));
		  GC.KeepAlive(this);
		  return __retVal;
		}
		
		public unsafe GeomAbs_JoinType JoinType
		{
		    get
		    {
		      // Cast from the native enum to the managed enum of the same name, which relies on
		      // both having the same numeric values.
		      global::GeomAbs_JoinType __retVal = Module1.bthh(this.NativeInstance);
		      GC.KeepAlive(this);
		      return (GeomAbs_JoinType) __retVal;
		    }
		}
	#endregion
	#endregion
}
}
