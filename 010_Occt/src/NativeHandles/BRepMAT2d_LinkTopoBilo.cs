/*
 * Wraps a pointer to a native BRepMAT2d_LinkTopoBilo object in managed handles that record whether
 * the handle owns that object and so must free it. The base class stores the pointer and an
 * ownership flag, and frees the old object through DeleteInstance only when the flag is set. That
 * happens when the pointer is replaced, disposed or finalized. The owner subclass supplies the
 * deletion through native calls. The Occt class adds factories that turn an IntPtr into a wrapper
 * and a non-owning Clone, and forwards Perform, Init, More and Next to native routines, calling
 * GC.KeepAlive afterwards so the wrapper is not finalized while its pointer is in use.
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
/// Holds the raw native pointer and the ownership flag; subclasses must override DeleteInstance,
/// because the base version throws.
/// </summary>
public abstract class LinkTopoBiloBase : IDisposable, ICloneable
{
	#region CLASSES

	#region Public Constants

	#endregion

		/// <summary>
		/// A zero pointer means the handle counts as disposed, as IsDisposed shows.
		/// </summary>
		[XmlIgnore]
		protected unsafe BRepMAT2d_LinkTopoBilo* _NativeInstance;

		/// <summary>
		/// When true, releasing or replacing the pointer frees the native object through
		/// DeleteInstance.
		/// </summary>
		[XmlIgnore]
		protected bool _DeleteOnFinalize;

	#region Constructors
		
		public unsafe LinkTopoBiloBase (BRepMAT2d_LinkTopoBilo* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
		    this._NativeInstance = instance;
		    this._DeleteOnFinalize = deleteOnFinalize;
        }
		
		/// <summary>
		/// This overload owns the pointer by default, so disposing or finalizing the wrapper frees
		/// the native object.
		/// </summary>
		public unsafe LinkTopoBiloBase (BRepMAT2d_LinkTopoBilo* instance)
		{
		    this._NativeInstance = instance;
		    this._DeleteOnFinalize = true;
        }

		
	#endregion
	
	#region Internal private methods
		
		/// <summary>
		/// Acts at most once per pointer: it clears the flag and the pointer, after which
		/// IsDisposed is true and further calls do nothing, so the object is never deleted twice.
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
		        this._NativeInstance = (BRepMAT2d_LinkTopoBilo*) 0;
		    }
		}
		
	#endregion
		
		/// <summary>
		/// The ownership flag is left as it was, so the new pointer is owned whenever the old one
		/// was; passing the pointer already held changes nothing.
		/// </summary>
		public unsafe void SetInstance (BRepMAT2d_LinkTopoBilo* instance)
		{
		    // The current object is deleted only when this handle owns it and it is being replaced.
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
		        // KeepAlive stops the finalizer from freeing the object before the pointer value
		        // has been read.
		        IntPtr __retVal =  new IntPtr(_NativeInstance);
		       GC.KeepAlive(this);
		       return __retVal;
		    }
		    set
		    {
		        BRepMAT2d_LinkTopoBilo* instance;
		       // IntPtr.Zero maps to a null pointer, which makes IsDisposed report true.
		       if (value == IntPtr.Zero)
		        instance =  (BRepMAT2d_LinkTopoBilo*)0;
		        else
		        instance = (BRepMAT2d_LinkTopoBilo*)value.ToPointer();
		        // Assigning a different pointer first deletes the old native object when this
		        // handle owns it.
		        if (this._DeleteOnFinalize && instance != this._NativeInstance)
		            DeleteInstance();
		       this._NativeInstance = instance;
		       GC.KeepAlive(this);
		    }
		}

		#endregion
		
		#region Methods (static)
		/// <summary>
		/// Converts an IntPtr to a typed pointer without touching ownership; zero gives a null
		/// pointer.
		/// </summary>
		public static unsafe BRepMAT2d_LinkTopoBilo* To(IntPtr intPtr)
		{
		  if (intPtr == global::System.IntPtr.Zero)
		    return (BRepMAT2d_LinkTopoBilo*) 0;
		  return (BRepMAT2d_LinkTopoBilo*) intPtr.ToPointer();
		}
		#endregion
		
		#region Methods
		public virtual object Clone()
		{
		  return (object) null;
		}

		/// <summary>
		/// Gives the same result as IsDisposed: true when no native pointer is held.
		/// </summary>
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
		        // A zero pointer counts as disposed, so a wrapper built on a null pointer starts
		        // out disposed.
		        return (object) null == this || (IntPtr) this._NativeInstance == IntPtr.Zero;
		    }

		}

		/// <summary>
		/// Setting this after construction decides whether Dispose or the finalizer frees the
		/// native object; setting it to false hands ownership elsewhere.
		/// </summary>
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
		
		/// <summary>
		/// Equality holds when obj is of this wrapper's runtime type or a derived type and both
		/// wrappers hold the same native address, whatever their ownership flags.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals (object obj)
		{
		  if (object.ReferenceEquals((object) null, obj))
		  {
		    GC.KeepAlive(this);
		    return false;
		  }
		  if (this.GetType().IsInstanceOfType(obj))
		  {
		    GC.KeepAlive(this);
		    return (IntPtr) this._NativeInstance == (IntPtr) ((LinkTopoBiloBase) obj)._NativeInstance;
		  }
		  return false;
		}
		
		/// <summary>
		/// Derived from the pointer value, so wrappers that compare equal also hash alike.
		/// </summary>
		public override unsafe int GetHashCode()
		{
		  return (int) this._NativeInstance;
		}
		
		/// <summary>
		/// Throws unless a subclass overrides it; it is called only when the handle owns the
		/// pointer.
		/// </summary>
		protected virtual void DeleteInstance ()
		{
		      throw new System.Exception("必须自己实现销毁内存!");
		}
		
		/// <summary>
		/// Both branches release the native object, so explicit disposal and finalization each free
		/// it when it is owned.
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

		/// <summary>
		/// Finalization is suppressed because the pointer has already been cleared and, if owned,
		/// freed.
		/// </summary>
		public void Dispose()
		{
		  Dispose(true);
		  GC.SuppressFinalize(this);
		  GC.KeepAlive(this);
		}

		~LinkTopoBiloBase()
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
public abstract partial class LinkTopoBiloOwner : NativeHandles.LinkTopoBiloBase
{
	#region CLASSES

	#region Internal private methods
	#endregion
 
	#region Methods
	        /// <summary>
	        /// Returns early on a null pointer; otherwise it passes the pointer to two native
	        /// routines in order and then clears the field.
	        /// </summary>
	        protected override unsafe void DeleteInstance ()
		    {
		      BRepMAT2d_LinkTopoBilo* NativeInstance;
		      BRepMAT2d_LinkTopoBilo* _NativeInstance = this._NativeInstance;
		      if (_NativeInstance == null)
		        return;
		      NativeInstance = _NativeInstance;
		      Module1.awyi(NativeInstance);
		      Module1.bpiv((void*) NativeInstance);
		      this._NativeInstance = (BRepMAT2d_LinkTopoBilo*) 0;
		    }
	#endregion

	#endregion
}
}

namespace Occt
{

#region Enumerations

#endregion

public unsafe partial class BRepMAT2d_LinkTopoBilo : LinkTopoBiloOwner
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
		/// Hides the base To with the same zero-to-null mapping, typed for the global native type.
		/// </summary>
		public static unsafe new global::BRepMAT2d_LinkTopoBilo* To (IntPtr instancePtr)
		{
      if (instancePtr == global::System.IntPtr.Zero)
        return (global::BRepMAT2d_LinkTopoBilo*) 0;
        return (global::BRepMAT2d_LinkTopoBilo*) instancePtr.ToPointer();
		}
		
		/// <summary>
		/// Returns null rather than a wrapper for a zero pointer; otherwise it wraps the pointer
		/// with the given ownership.
		/// </summary>
		public static unsafe BRepMAT2d_LinkTopoBilo Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			BRepMAT2d_LinkTopoBilo __retVal;
			if (instance == global::System.IntPtr.Zero)
			  __retVal = (BRepMAT2d_LinkTopoBilo) null;
			else
			  __retVal = new BRepMAT2d_LinkTopoBilo((global::BRepMAT2d_LinkTopoBilo*) instance.ToPointer(), deleteOnFinalize);
			return __retVal;
		}

		/// <summary>
		/// This overload takes ownership, so the returned wrapper frees the native object when it
		/// is disposed or finalized.
		/// </summary>
		public static unsafe BRepMAT2d_LinkTopoBilo Cast (IntPtr instance)
		{
			BRepMAT2d_LinkTopoBilo __retVal;
			if (instance == global::System.IntPtr.Zero)
			  __retVal = (BRepMAT2d_LinkTopoBilo) null;
			else
			  __retVal = new BRepMAT2d_LinkTopoBilo((global::BRepMAT2d_LinkTopoBilo*) instance.ToPointer());
			return __retVal;
		}
	#endregion
	
	#region Methods	
		public override unsafe object Clone()
		{
		  global::BRepMAT2d_LinkTopoBilo* instance = this.NativeInstance;
		  // The new wrapper shares the same native pointer but does not own it, so only the
		  // original frees it.
		  return (object) new BRepMAT2d_LinkTopoBilo(instance, false);
		}
		
		/// <summary>
		/// Throws NullReferenceException if either argument is null, checking BiLo before Explo,
		/// then passes this object's pointer, the explorer pointer and the locus pointer to one
		/// native call.
		/// </summary>
		public unsafe void Perform (BRepMAT2d_Explorer Explo, BRepMAT2d_BisectingLocus BiLo)
		{
		  global::BRepMAT2d_LinkTopoBilo* NativeInstance = this.NativeInstance;
		  if (object.ReferenceEquals((object) BiLo, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_BisectingLocus* BiLo1 = BiLo.NativeInstance;
		  if (object.ReferenceEquals((object) Explo, (object) null))
		    throw new NullReferenceException();
		  global::BRepMAT2d_Explorer* Explo1 = Explo.NativeInstance;
		  Module1.btue(NativeInstance, Explo1, BiLo1);
		  GC.KeepAlive(this);
		}
		
		/// <summary>
		/// The managed shape is converted to a native pointer with _ToCPP before the native call
		/// receives it.
		/// </summary>
		public unsafe void Init (TopoDS_Shape S)
		{
		  global::BRepMAT2d_LinkTopoBilo* NativeInstance = this.NativeInstance;
		  global::TopoDS_Shape* S1 = Module1._ToCPP(S);
		  Module1.btud(NativeInstance, S1);
		  GC.KeepAlive(this);
		}

		/// <summary>
		/// Each read queries the native object again; nothing is cached on the managed side.
		/// </summary>
		public unsafe bool More
		{
	        [return: MarshalAs(UnmanagedType.U1)]
		    get
		    {
		      bool __retVal = Module1.bthm(this.NativeInstance);
		      GC.KeepAlive(this);
		      return __retVal;
		    }
		}
		
		/// <summary>
		/// Forwards to a native routine with only this object's pointer and no other arguments.
		/// </summary>
		public unsafe void Next ()
		{
		  Module1.btuc(this.NativeInstance);
		  GC.KeepAlive(this);
		}
	#endregion
	#endregion
}
}
