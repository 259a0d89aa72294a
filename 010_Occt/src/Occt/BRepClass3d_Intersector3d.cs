/*
 * Wraps native classification objects for managed callers: a line-face intersector, a passive
 * solid classifier, a classifier edge and a face explorer. Each native type except the intersector
 * gets three layers: an abstract handle base that holds a raw pointer and an ownership flag, a
 * partial subclass whose DeleteInstance frees the object through two Module1 calls, and a public
 * class with To/Cast factories, Clone and the API members. Those members either pass the native
 * pointer to a Module1 routine or read a field straight from native memory at a fixed byte offset.
 * Wrappers returned by getters (Face, Edge, Pnt, Intersector) are created with an ownership flag
 * of false, so they point into their owner's memory and are usable only while the owner's native
 * object exists.
 */
namespace Occt
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    public partial class BRepClass3d_Intersector3d : global::NativeHandles.DeletableIntersectorBase
    {
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static global::BRepClass3d_Intersector3d* To(global::System.IntPtr instancePtr)
    	{
    		// IntPtr.Zero maps to a null pointer; any other address is reinterpreted as-is, with
    		// no check that it really refers to an object of this type.
    		if (instancePtr == IntPtr.Zero)
    		{
    			return null;
    		}
    		return (global::BRepClass3d_Intersector3d*)instancePtr.ToPointer();
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass3d_Intersector3d Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    	{
    		global::Occt.BRepClass3d_Intersector3d result;
    		// A zero address yields a null reference instead of a wrapper over a null pointer.
    		// deleteOnFinalize decides whether the new wrapper frees the native object when it is
    		// disposed or finalized, so pass true only if no other wrapper will also free the same
    		// address.
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			result = new global::Occt.BRepClass3d_Intersector3d((global::BRepClass3d_Intersector3d*)instance.ToPointer(), deleteOnFinalize);
    		}
    		return result;
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass3d_Intersector3d Cast(global::System.IntPtr instance)
    	{
    		global::Occt.BRepClass3d_Intersector3d result;
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			// This overload calls the constructor that takes no ownership flag, so which
    			// ownership the wrapper gets depends on that constructor rather than on the
    			// caller.
    			result = new global::Occt.BRepClass3d_Intersector3d((global::BRepClass3d_Intersector3d*)instance.ToPointer());
    		}
    		return result;
    	}
    	/// <summary>
    	/// 显式实现克隆
    	/// </summary>
    	public unsafe override object Clone()
    	{
    		// Clone does not copy the native object. It makes a second, non-owning wrapper over
    		// the same pointer, so changes made through either wrapper show in both, and the clone
    		// becomes invalid once the owning wrapper frees the object.
    		return new global::Occt.BRepClass3d_Intersector3d(this.NativeInstance, false);
    	}
    	
    	/// <summary>
    	/// Intersect a line with the surface of the face.
    	/// </summary>
    	public unsafe void Perform(global::Occt.gp_Lin L, double Prm, double Tol, global::Occt.TopoDS_Face F)
    	{
    		// The native pointer is read before the face is checked. A null face throws
    		// NullReferenceException before any native call, so no partial Perform happens.
    		global::BRepClass3d_Intersector3d* _this = this.NativeInstance;
    		if (global::System.Object.ReferenceEquals(F, null))
    			throw new global::System.NullReferenceException();
    		global::TopoDS_Face* _tmp_F = F.NativeInstance;
    		// The managed line is converted to a native pointer by _ToCPP. It is then passed to
    		// the native routine along with Prm, Tol and the face pointer. IsDone, HasAPoint, the
    		// parameters, Pnt, Transition, State and Face later read their results from fields of
    		// this same native object.
    		global::gp_Lin* _tmp_L = global::Occt.Module1._ToCPP(L);
    		global::Occt.Module1.bsrn(_this, _tmp_L, Prm, Tol, _tmp_F);
    		// KeepAlive keeps this wrapper reachable until the native call has returned. Without
    		// it, the wrapper could be finalized during the call and the object being worked on
    		// could be freed under it.
    		global::System.GC.KeepAlive(this);
    	}
    	/// <summary>
    	/// True when intersection is done.
    	/// </summary>
    	public unsafe bool IsDone
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool __result;
    			// Reads the single byte at offset 52 and treats any nonzero value as true. Nothing
    			// here checks that Perform has run, so the result is whatever that byte currently
    			// holds.
    			__result = *((byte*)this.NativeInstance + 52) != 0;
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// Tells if a point was found.
    	/// </summary>
    	public unsafe bool HasAPoint
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool __result;
    			// Same pattern one byte further on, at offset 53: nonzero means true.
    			__result = *((byte*)this.NativeInstance + 53) != 0;
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// The U parameter of the last point found.
    	/// </summary>
    	public unsafe double UParameter
    	{
    		get
    		{
    			double __result;
    			// Reads an 8-byte double at offset 24. UParameter, VParameter and WParameter read
    			// consecutive doubles at 24, 32 and 40.
    			__result = *((double*)((byte*)this.NativeInstance + 24));
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// The V parameter of the last point found.
    	/// </summary>
    	public unsafe double VParameter
    	{
    		get
    		{
    			double __result;
    			// Offset 32, eight bytes after UParameter's field.
    			__result = *((double*)((byte*)this.NativeInstance + 32));
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// The W parameter (on the line) of the last point found.
    	/// </summary>
    	public unsafe double WParameter
    	{
    		get
    		{
    			double __result;
    			// Offset 40, the last of the three consecutive doubles.
    			__result = *((double*)((byte*)this.NativeInstance + 40));
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// The last point found.
    	/// </summary>
    	public unsafe global::Occt.gp_Pnt Pnt
    	{
    		get
    		{
    			global::Occt.gp_Pnt __result;
    			// The point is read at offset 0, the very start of the native object, and
    			// wrapped without being owned.
    			__result = global::Occt.Module1._ToNET((global::gp_Pnt*)this.NativeInstance, false);
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// The transition of the line on the face.
    	/// </summary>
    	public unsafe global::Occt.IntCurveSurface_TransitionOnCurve Transition
    	{
    		get
    		{
    			global::Occt.IntCurveSurface_TransitionOnCurve __result;
    			// Reads a 4-byte int at offset 48 and casts it to the enum. A C# enum cast does
    			// not validate, so an out-of-range value yields an unnamed enum value instead of
    			// an exception.
    			__result = (global::Occt.IntCurveSurface_TransitionOnCurve)(*((int*)((byte*)this.NativeInstance + 48)));
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// The current state of the point  :   - TopAbs_IN : The point is in the face.   - TopAbs_ON : The point is on the boundary of the face.   - TopAbs_OUT : The point is outside the face.
    	/// </summary>
    	public unsafe global::Occt.TopAbs_State State
    	{
    		get
    		{
    			global::Occt.TopAbs_State __result;
    			// Same int-to-enum cast, from offset 56. As with Transition, the value is not
    			// checked against the defined members.
    			__result = (global::Occt.TopAbs_State)(*((int*)((byte*)this.NativeInstance + 56)));
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// The face which was intesected by the line.
    	/// </summary>
    	public unsafe global::Occt.TopoDS_Face Face
    	{
    		get
    		{
    			global::Occt.TopoDS_Face __result;
    			// The face is a view over memory at offset 60 inside this intersector, not a copy.
    			// It is created non-owning, so disposing it does not free anything, and it becomes
    			// invalid when this intersector's native object is freed.
    			__result = new global::Occt.TopoDS_Face((global::TopoDS_Face*)((byte*)this.NativeInstance + 60), false);
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    }
}
namespace NativeHandles
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    /// <summary>
    /// Owns or borrows one native solid passive classifier pointer. _NativeInstance is the address,
    /// and _DeleteOnFinalize says whether Dispose or the finalizer must free it through the
    /// subclass's DeleteInstance.
    /// </summary>
    public abstract class SolidPassiveClassifierNativeHandle : global::System.IDisposable, global::System.ICloneable
    {
    	[global::System.Xml.Serialization.XmlIgnore]
    	protected unsafe global::BRepClass3d_SolidPassiveClassifier* _NativeInstance;
    	[global::System.Xml.Serialization.XmlIgnore]
    	protected bool _DeleteOnFinalize;
    	/// <summary>
    	/// The caller picks ownership explicitly; false makes this a borrowed view.
    	/// </summary>
    	public unsafe SolidPassiveClassifierNativeHandle(global::BRepClass3d_SolidPassiveClassifier* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    	{
    		this._NativeInstance = instance;
    		this._DeleteOnFinalize = deleteOnFinalize;
    	}
    	/// <summary>
    	/// Without a flag, the wrapper owns the pointer and frees it on Dispose or finalization.
    	/// </summary>
    	public unsafe SolidPassiveClassifierNativeHandle(global::BRepClass3d_SolidPassiveClassifier* instance)
    	{
    		this._NativeInstance = instance;
    		this._DeleteOnFinalize = true;
    	}
    	/// <summary>
    	/// Runs only while the pointer is non-null. It frees the object if this wrapper owns it,
    	/// then clears both the pointer and the flag, so a second Dispose or a later finalizer
    	/// finds IsDisposed true and does nothing.
    	/// </summary>
    	private unsafe void ReleaseInstance()
    	{
    		if (!this.IsDisposed)
    		{
    			if (this._DeleteOnFinalize)
    			{
    				this.DeleteInstance();
    			}
    			this._DeleteOnFinalize = false;
    			this._NativeInstance = null;
    		}
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public unsafe IntPtr NativeInstancePtr
    	{
    		get
    		{
    			// Returns IntPtr.Zero once the wrapper has been released.
    			IntPtr result = new IntPtr(this._NativeInstance);
    			global::System.GC.KeepAlive(this);
    			return result;
    		}
    		set
    		{
    			global::BRepClass3d_SolidPassiveClassifier* val;
    			IntPtr arg_IntPtr_ = value;
    			// A zero address is stored as a null pointer. Assigning zero to an owning wrapper
    			// frees the current object and leaves the wrapper disposed with its ownership flag
    			// still set.
    			if (!(arg_IntPtr_ == IntPtr.Zero))
    			{
    				void* pValue = (void*)arg_IntPtr_;
    				val = (global::BRepClass3d_SolidPassiveClassifier*)pValue;
    			}
    			else
    			{
    				val = null;
    			}
    			// The current instance is handed to DeleteInstance, when this wrapper owns
    			// it and the new pointer differs, before the new pointer is stored, so it is
    			// never leaked by being overwritten.
    			if (this._DeleteOnFinalize && val != this._NativeInstance) this.DeleteInstance();
    			this._NativeInstance = val;
    			global::System.GC.KeepAlive(this);
    		}
    	}
    	public unsafe void SetInstance(global::BRepClass3d_SolidPassiveClassifier* instance)
    	{
    		// The old instance is passed to DeleteInstance first, when this wrapper owns it and
    		// the new pointer differs; after that this wrapper refers only to the new pointer.
    		if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
    		this._NativeInstance = instance;
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static global::BRepClass3d_SolidPassiveClassifier* To(IntPtr intPtr)
    	{
    		if (intPtr == IntPtr.Zero)
    		{
    			return null;
    		}
    		return (global::BRepClass3d_SolidPassiveClassifier*)intPtr.ToPointer();
    	}
    	/// <summary>
    	/// The base Clone returns null. The concrete class later in this file overrides it to
    	/// return a non-owning view of the same pointer.
    	/// </summary>
    	public virtual object Clone()
    	{
    		return null;
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public virtual bool IsNULL
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			// IsNULL is only another name for IsDisposed: both are true exactly when the
    			// stored pointer is null.
    			return this.IsDisposed;
    		}
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public virtual unsafe bool IsDisposed
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool result;
    			// Tests only the stored pointer. A borrowed wrapper whose owner has already freed
    			// the object still reports false here.
    			if (!(null == this) && !(0 == (nint)(void*)this._NativeInstance))
    			{
    				result = false;
    			}
    			else
    			{
    				result = true;
    			}
    			return result;
    		}
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public bool DeleteOnFinalize
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			// Reports whether Dispose or the finalizer will call DeleteInstance.
    			return this._DeleteOnFinalize;
    		}
    		[param: MarshalAs(UnmanagedType.U1)]
    		set
    		{
    			// Changing this after construction moves responsibility for freeing. Setting false
    			// lets the native object outlive the wrapper; setting true on a view makes it free
    			// memory that another wrapper also points to.
    			this._DeleteOnFinalize = value;
    		}
    	}
    	[return: MarshalAs(UnmanagedType.U1)]
    	public unsafe override bool Equals(object obj)
    	{
    		bool result;
    		// Equality is by native address. A null argument or an object that is not of this
    		// wrapper's runtime type (or a subtype) is unequal. Two wrappers over the same address
    		// are equal whatever their ownership flags.
    		if (object.ReferenceEquals(null, obj))
    		{
    			global::System.GC.KeepAlive(this);
    			result = false;
    		}
    		else if (!base.GetType().IsInstanceOfType(obj))
    		{
    			result = false;
    		}
    		else
    		{
    			global::System.GC.KeepAlive(this);
    			result = (this._NativeInstance == ((global::NativeHandles.SolidPassiveClassifierNativeHandle)obj)._NativeInstance);
    		}
    		return result;
    	}
    	public unsafe override int GetHashCode()
    	{
    		// Uses the address as the hash, so wrappers that are equal by Equals hash the same. On
    		// a 64-bit process the int cast keeps only the low 32 bits, which can cause collisions
    		// but not inconsistency.
    		return (int)(nint)(void*)this._NativeInstance;
    	}
    	protected virtual void DeleteInstance()
    	{
    		// The base throws. Every concrete handle must override this, because ReleaseInstance
    		// and both pointer setters call it whenever the wrapper owns its pointer.
    		throw new Exception("必须自己实现销毁内存!");
    	}
    	[HandleProcessCorruptedStateExceptions]
    	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    	{
    		// Both branches call ReleaseInstance, so explicit disposal and finalization release
    		// the native object the same way.
    		if (disposing)
    		{
    			this.ReleaseInstance();
    		}
    		else
    		{
    			this.ReleaseInstance();
    		}
    	}
    	public void Dispose()
    	{
    		this.Dispose(true);
    		// Once the object is released, SuppressFinalize stops the finalizer from running
    		// Dispose(false) again later.
    		global::System.GC.SuppressFinalize(this);
    		global::System.GC.KeepAlive(this);
    	}

    	/// <summary>Frees an owned native object when the wrapper is collected without Dispose.</summary>
    	~SolidPassiveClassifierNativeHandle()
    	{
    		this.Dispose(false);
    	}
    	public enum InitMode
    	{
    		Uninitialized = 0
    	}
    }
}
namespace NativeHandles
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    public abstract partial class SolidPassiveClassifierHandle : global::NativeHandles.SolidPassiveClassifierNativeHandle
    {
    	/// <summary>
    	/// Frees the owned classifier: the pointer is read once and, if non-null, passed to two
    	/// Module1 routines in a fixed order. The field is then set to null so later checks see the
    	/// object as gone.
    	/// </summary>
    	protected unsafe override void DeleteInstance()
    	{
    		global::BRepClass3d_SolidPassiveClassifier* ptr;
    		global::BRepClass3d_SolidPassiveClassifier* _tmp_NativeInstance = this._NativeInstance;
    		if (!(0 == (nint)(void*)_tmp_NativeInstance))
    		{
    			ptr = _tmp_NativeInstance;
    			global::Occt.Module1.avrw(ptr);
    			global::Occt.Module1.bpiv((void*)ptr);
    			this._NativeInstance = null;
    		}
    	}
    }
}
namespace Occt
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    public partial class BRepClass3d_SolidPassiveClassifier : global::NativeHandles.SolidPassiveClassifierHandle
    {
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static global::BRepClass3d_SolidPassiveClassifier* To(global::System.IntPtr instancePtr)
    	{
    		// A zero address maps to null; anything else is cast without a type check.
    		if (instancePtr == IntPtr.Zero)
    		{
    			return null;
    		}
    		return (global::BRepClass3d_SolidPassiveClassifier*)instancePtr.ToPointer();
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass3d_SolidPassiveClassifier Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    	{
    		// A zero address gives a null reference. The flag chooses whether the new wrapper
    		// frees the classifier when disposed or finalized.
    		global::Occt.BRepClass3d_SolidPassiveClassifier result;
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			result = new global::Occt.BRepClass3d_SolidPassiveClassifier((global::BRepClass3d_SolidPassiveClassifier*)instance.ToPointer(), deleteOnFinalize);
    		}
    		return result;
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass3d_SolidPassiveClassifier Cast(global::System.IntPtr instance)
    	{
    		global::Occt.BRepClass3d_SolidPassiveClassifier result;
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			// Uses the constructor without an ownership flag. The handle base's matching
    			// constructor marks the wrapper as owning, so disposing it frees the classifier.
    			result = new global::Occt.BRepClass3d_SolidPassiveClassifier((global::BRepClass3d_SolidPassiveClassifier*)instance.ToPointer());
    		}
    		return result;
    	}
    	/// <summary>
    	/// 显式实现克隆
    	/// </summary>
    	public unsafe override object Clone()
    	{
    		// Returns a non-owning wrapper over the same classifier instead of a copy; it is valid
    		// only while the owner has not freed it.
    		return new global::Occt.BRepClass3d_SolidPassiveClassifier(this.NativeInstance, false);
    	}
    	
    	/// <summary>
    	/// Initializes with the line L, the parameter P and the tolerance Tol.
    	/// </summary>
    	public unsafe void Reset(global::Occt.gp_Lin L, double P, double Tol)
    	{
    		// The line is converted by _ToCPP and passed to the native routine with P and Tol.
    		// Unlike Compare, this method has no null check of its own.
    		global::BRepClass3d_SolidPassiveClassifier* _this = this.NativeInstance;
    		global::gp_Lin* _tmp_L = global::Occt.Module1._ToCPP(L);
    		global::Occt.Module1.bssf(_this, _tmp_L, P, Tol);
    		global::System.GC.KeepAlive(this);
    	}
    	public unsafe void Compare(global::Occt.TopoDS_Face F, global::Occt.TopAbs_Orientation Or)
    	{
    		// A null face throws NullReferenceException before the native call. Or is cast to the
    		// native orientation enum by value. Results are read back through Parameter,
    		// HasIntersection, State and Intersector, which read fields of this same native
    		// object.
    		global::BRepClass3d_SolidPassiveClassifier* _this = this.NativeInstance;
    		if (object.ReferenceEquals(F, null))
    			throw new global::System.NullReferenceException();
    		global::TopoDS_Face* _tmp_F = F.NativeInstance;
    		global::Occt.Module1.bsse(_this, _tmp_F, (global::TopAbs_Orientation)Or);
    		global::System.GC.KeepAlive(this);
    	}
    	/// <summary>
    	/// Parameter of the intersection.
    	/// </summary>
    	public unsafe double Parameter
    	{
    		get
    		{
    			double __result;
    			// Reads an 8-byte double at offset 64 of the classifier.
    			__result = *((double*)((byte*)this.NativeInstance + 64));
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// True if an intersection was found.
    	/// </summary>
    	public unsafe bool HasIntersection
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool __result;
    			// Reads the byte at offset 84; any nonzero value is true.
    			__result = *((byte*)this.NativeInstance + 84) != 0;
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// Returns the current intersector
    	/// </summary>
    	public unsafe BRepClass3d_Intersector3d Intersector
    	{
    		get
    		{
    			global::BRepClass3d_Intersector3d* pBRepClass3d_Intersector3d_;
    			// The intersector is not allocated separately. Its address is the classifier's
    			// address plus 88, so the returned wrapper is a non-owning view that shares the
    			// classifier's memory and lifetime.
    			pBRepClass3d_Intersector3d_ = (global::BRepClass3d_Intersector3d*)((byte*)this.NativeInstance + 88);
    			global::Occt.BRepClass3d_Intersector3d result;
    			if (pBRepClass3d_Intersector3d_ != null)
    			{
    				result = new global::Occt.BRepClass3d_Intersector3d(pBRepClass3d_Intersector3d_, false);
    			}
    			else
    			{
    				result = null;
    			}
    			global::System.GC.KeepAlive(this);
    			return result;
    		}
    	}
    	/// <summary>
    	/// Returns the state found
    	/// </summary>
    	public unsafe TopAbs_State State
    	{
    		get
    		{
    			global::Occt.TopAbs_State __result;
    			// Reads a 4-byte int at offset 80 and casts it to TopAbs_State without range
    			// checking.
    			__result = (global::Occt.TopAbs_State)(*((int*)((byte*)this.NativeInstance + 80)));
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    }
}
namespace NativeHandles
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    /// <summary>
    /// Holds a native classifier-edge pointer plus an ownership flag. Its lifecycle matches the
    /// solid classifier handle: owning wrappers free through DeleteInstance, and borrowed wrappers
    /// only drop the pointer.
    /// </summary>
    public abstract class NativeEdgeHandle : global::System.IDisposable, global::System.ICloneable
    {
    	[global::System.Xml.Serialization.XmlIgnore]
    	protected unsafe global::BRepClass_Edge* _NativeInstance;
    	[global::System.Xml.Serialization.XmlIgnore]
    	protected bool _DeleteOnFinalize;
    	/// <summary>
    	/// Passing false here makes a view that never frees the edge unless DeleteOnFinalize is
    	/// later set to true.
    	/// </summary>
    	public unsafe NativeEdgeHandle(global::BRepClass_Edge* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    	{
    		this._NativeInstance = instance;
    		this._DeleteOnFinalize = deleteOnFinalize;
    	}
    	/// <summary>
    	/// Defaults to owning the pointer.
    	/// </summary>
    	public unsafe NativeEdgeHandle(global::BRepClass_Edge* instance)
    	{
    		this._NativeInstance = instance;
    		this._DeleteOnFinalize = true;
    	}
    	private unsafe void ReleaseInstance()
    	{
    		// A null pointer means nothing to do. Otherwise the edge is freed if owned, and both
    		// fields are cleared so repeated disposal does nothing.
    		if (!this.IsDisposed)
    		{
    			if (this._DeleteOnFinalize)
    			{
    				this.DeleteInstance();
    			}
    			this._DeleteOnFinalize = false;
    			this._NativeInstance = null;
    		}
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public unsafe IntPtr NativeInstancePtr
    	{
    		get
    		{
    			IntPtr result = new IntPtr(this._NativeInstance);
    			global::System.GC.KeepAlive(this);
    			return result;
    		}
    		set
    		{
    			global::BRepClass_Edge* val;
    			IntPtr arg_IntPtr_ = value;
    			// Zero becomes null. Replacing an owned pointer with zero frees the old edge and
    			// leaves the wrapper reporting disposed.
    			if (!(arg_IntPtr_ == IntPtr.Zero))
    			{
    				void* pValue = (void*)arg_IntPtr_;
    				val = (global::BRepClass_Edge*)pValue;
    			}
    			else
    			{
    				val = null;
    			}
    			// The current instance is handed to DeleteInstance, when this wrapper owns it and
    			// the new pointer differs, before the new pointer replaces it.
    			if (this._DeleteOnFinalize && val != this._NativeInstance) this.DeleteInstance();
    			this._NativeInstance = val;
    			global::System.GC.KeepAlive(this);
    		}
    	}
    	public unsafe void SetInstance(global::BRepClass_Edge* instance)
    	{
    		// Assigning the pointer the wrapper already holds deletes nothing, so re-setting the
    		// same address does not free the object.
    		if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
    		this._NativeInstance = instance;
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static global::BRepClass_Edge* To(IntPtr intPtr)
    	{
    		if (intPtr == IntPtr.Zero)
    		{
    			return null;
    		}
    		return (global::BRepClass_Edge*)intPtr.ToPointer();
    	}
    	public virtual object Clone()
    	{
    		// Returns null here; BRepClass_Edge overrides it with a non-owning view.
    		return null;
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public virtual bool IsNULL
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			return this.IsDisposed;
    		}
    	}
    	[global::System.ComponentModel.Browsable(false)]
    	[global::System.Xml.Serialization.XmlIgnore]
    	public virtual unsafe bool IsDisposed
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool result;
    			// Disposed means only that the stored pointer is null.
    			if (!(null == this) && !(0 == (nint)(void*)this._NativeInstance))
    			{
    				result = false;
    			}
    			else
    			{
    				result = true;
    			}
    			return result;
    		}
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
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
    			this._DeleteOnFinalize = value;
    		}
    	}
    	[return: MarshalAs(UnmanagedType.U1)]
    	public unsafe override bool Equals(object obj)
    	{
    		bool result;
    		if (object.ReferenceEquals(null, obj))
    		{
    			// Null is never equal. Otherwise wrappers compare by address once the runtime-type
    			// check passes.
    			global::System.GC.KeepAlive(this);
    			result = false;
    		}
    		else if (!base.GetType().IsInstanceOfType(obj))
    		{
    			result = false;
    		}
    		else
    		{
    			global::System.GC.KeepAlive(this);
    			result = (this._NativeInstance == ((global::NativeHandles.NativeEdgeHandle)obj)._NativeInstance);
    		}
    		return result;
    	}
    	public unsafe override int GetHashCode()
    	{
    		// The address truncated to int; equal addresses always give equal hashes.
    		return (int)(nint)(void*)this._NativeInstance;
    	}
    	protected virtual void DeleteInstance()
    	{
    		// Must be overridden; the subclass EdgeHandle supplies the actual freeing.
    		throw new Exception("必须自己实现销毁内存!");
    	}
    	[HandleProcessCorruptedStateExceptions]
    	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    	{
    		// Disposal and finalization follow the same release path.
    		if (disposing)
    		{
    			this.ReleaseInstance();
    		}
    		else
    		{
    			this.ReleaseInstance();
    		}
    	}
    	public void Dispose()
    	{
    		this.Dispose(true);
    		global::System.GC.SuppressFinalize(this);
    		global::System.GC.KeepAlive(this);
    	}
    	~NativeEdgeHandle()
    	{
    		this.Dispose(false);
    	}
    	public enum InitMode
    	{
    		Uninitialized = 0
    	}
    }
}
namespace NativeHandles
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    public abstract partial class EdgeHandle : global::NativeHandles.NativeEdgeHandle
    {
    	/// <summary>
    	/// Frees an owned edge with two Module1 calls in order, then nulls the field. A null
    	/// pointer is left alone, so calling this twice does not free twice.
    	/// </summary>
    	protected unsafe override void DeleteInstance()
    	{
    		global::BRepClass_Edge* ptr;
    		global::BRepClass_Edge* _tmp_NativeInstance = this._NativeInstance;
    		if (!(0 == (nint)(void*)_tmp_NativeInstance))
    		{
    			ptr = _tmp_NativeInstance;
    			global::Occt.Module1.avsd(ptr);
    			global::Occt.Module1.bpiv((void*)ptr);
    			this._NativeInstance = null;
    		}
    	}
    }
}
namespace Occt
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    public partial class BRepClass_Edge : global::NativeHandles.EdgeHandle
    {
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static global::BRepClass_Edge* To(global::System.IntPtr instancePtr)
    	{
    		if (instancePtr == IntPtr.Zero)
    		{
    			return null;
    		}
    		return (global::BRepClass_Edge*)instancePtr.ToPointer();
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass_Edge Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    	{
    		global::Occt.BRepClass_Edge result;
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			// A zero address returns null. The flag decides whether the wrapper frees the
    			// edge.
    			result = new global::Occt.BRepClass_Edge((global::BRepClass_Edge*)instance.ToPointer(), deleteOnFinalize);
    		}
    		return result;
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass_Edge Cast(global::System.IntPtr instance)
    	{
    		global::Occt.BRepClass_Edge result;
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			// The flagless constructor path makes the wrapper an owner through the handle
    			// base.
    			result = new global::Occt.BRepClass_Edge((global::BRepClass_Edge*)instance.ToPointer());
    		}
    		return result;
    	}
    	/// <summary>
    	/// 显式实现克隆
    	/// </summary>
    	public unsafe override object Clone()
    	{
    		// Shares the pointer with a non-owning wrapper instead of copying the edge.
    		return new global::Occt.BRepClass_Edge(this.NativeInstance, false);
    	}
    	
    	public unsafe global::Occt.TopoDS_Edge Edge
    	{
    		get
    		{
    			global::Occt.TopoDS_Edge __result;
    			// The edge view starts at offset 0, the very address of the classifier edge. It is
    			// non-owning, so disposing it never frees the classifier edge.
    			__result = new global::Occt.TopoDS_Edge((global::TopoDS_Edge*)this.NativeInstance, false);
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	public unsafe global::Occt.TopoDS_Face Face
    	{
    		get
    		{
    			global::Occt.TopoDS_Face __result;
    			// The face view starts 12 bytes into the classifier edge; it is non-owning and
    			// shares the edge's lifetime.
    			__result = new global::Occt.TopoDS_Face((global::TopoDS_Face*)((byte*)this.NativeInstance + 12), false);
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    }
}
namespace NativeHandles
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    /// <summary>
    /// Holds a native face-explorer pointer and an ownership flag. It follows the same release,
    /// pointer-replacement and address-equality rules as the other handle bases in this file.
    /// </summary>
    public abstract class NativeFaceExplorerHandle : global::System.IDisposable, global::System.ICloneable
    {
    	[global::System.Xml.Serialization.XmlIgnore]
    	protected unsafe global::BRepClass_FaceExplorer* _NativeInstance;
    	[global::System.Xml.Serialization.XmlIgnore]
    	protected bool _DeleteOnFinalize;
    	/// <summary>
    	/// An explicit false makes a borrowed view of an explorer that some other code frees.
    	/// </summary>
    	public unsafe NativeFaceExplorerHandle(global::BRepClass_FaceExplorer* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    	{
    		this._NativeInstance = instance;
    		this._DeleteOnFinalize = deleteOnFinalize;
    	}
    	/// <summary>
    	/// Without a flag, the wrapper owns the explorer.
    	/// </summary>
    	public unsafe NativeFaceExplorerHandle(global::BRepClass_FaceExplorer* instance)
    	{
    		this._NativeInstance = instance;
    		this._DeleteOnFinalize = true;
    	}
    	private unsafe void ReleaseInstance()
    	{
    		// Only a non-null pointer is released. The owned object is freed first, then both
    		// fields are reset.
    		if (!this.IsDisposed)
    		{
    			if (this._DeleteOnFinalize)
    			{
    				this.DeleteInstance();
    			}
    			this._DeleteOnFinalize = false;
    			this._NativeInstance = null;
    		}
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public unsafe IntPtr NativeInstancePtr
    	{
    		get
    		{
    			IntPtr result = new IntPtr(this._NativeInstance);
    			global::System.GC.KeepAlive(this);
    			return result;
    		}
    		set
    		{
    			global::BRepClass_FaceExplorer* val;
    			IntPtr arg_IntPtr_ = value;
    			// Zero becomes null; an owned explorer is freed before a different address
    			// replaces it.
    			if (!(arg_IntPtr_ == IntPtr.Zero))
    			{
    				void* pValue = (void*)arg_IntPtr_;
    				val = (global::BRepClass_FaceExplorer*)pValue;
    			}
    			else
    			{
    				val = null;
    			}
    			// The current instance is handed to DeleteInstance, when this wrapper owns
    			// it and the new pointer differs, before the new pointer is stored.
    			if (this._DeleteOnFinalize && val != this._NativeInstance) this.DeleteInstance();
    			this._NativeInstance = val;
    			global::System.GC.KeepAlive(this);
    		}
    	}
    	public unsafe void SetInstance(global::BRepClass_FaceExplorer* instance)
    	{
    		// The old explorer is freed only when owned and different from the new address; then
    		// the new address is stored with the ownership flag unchanged.
    		if (this._DeleteOnFinalize && instance != this._NativeInstance) this.DeleteInstance();
    		this._NativeInstance = instance;
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static global::BRepClass_FaceExplorer* To(IntPtr intPtr)
    	{
    		if (intPtr == IntPtr.Zero)
    		{
    			return null;
    		}
    		return (global::BRepClass_FaceExplorer*)intPtr.ToPointer();
    	}
    	public virtual object Clone()
    	{
    		return null;
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
    	public virtual bool IsNULL
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			return this.IsDisposed;
    		}
    	}
    	[global::System.ComponentModel.Browsable(false)]
    	[global::System.Xml.Serialization.XmlIgnore]
    	public virtual unsafe bool IsDisposed
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool result;
    			// True once the pointer is null, whether through Dispose, DeleteInstance or a
    			// pointer setter.
    			if (!(null == this) && !(0 == (nint)(void*)this._NativeInstance))
    			{
    				result = false;
    			}
    			else
    			{
    				result = true;
    			}
    			return result;
    		}
    	}
    	[global::System.Xml.Serialization.XmlIgnore]
    	[global::System.ComponentModel.Browsable(false)]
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
    			this._DeleteOnFinalize = value;
    		}
    	}
    	[return: MarshalAs(UnmanagedType.U1)]
    	public unsafe override bool Equals(object obj)
    	{
    		bool result;
    		if (object.ReferenceEquals(null, obj))
    		{
    			global::System.GC.KeepAlive(this);
    			result = false;
    		}
    		else if (!base.GetType().IsInstanceOfType(obj))
    		{
    			result = false;
    		}
    		else
    		{
    			global::System.GC.KeepAlive(this);
    			// Two explorer wrappers are equal exactly when they hold the same address.
    			result = (this._NativeInstance == ((global::NativeHandles.NativeFaceExplorerHandle)obj)._NativeInstance);
    		}
    		return result;
    	}
    	public unsafe override int GetHashCode()
    	{
    		return (int)(nint)(void*)this._NativeInstance;
    	}
    	protected virtual void DeleteInstance()
    	{
    		// Must be overridden; FaceExplorerHandle provides the native release.
    		throw new Exception("必须自己实现销毁内存!");
    	}
    	[HandleProcessCorruptedStateExceptions]
    	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    	{
    		if (disposing)
    		{
    			this.ReleaseInstance();
    		}
    		else
    		{
    			this.ReleaseInstance();
    		}
    	}
    	public void Dispose()
    	{
    		// Releases first and then suppresses finalization, so the finalizer never repeats the
    		// release.
    		this.Dispose(true);
    		global::System.GC.SuppressFinalize(this);
    		global::System.GC.KeepAlive(this);
    	}
    	~NativeFaceExplorerHandle()
    	{
    		this.Dispose(false);
    	}
    	public enum InitMode
    	{
    		Uninitialized = 0
    	}
    }
}
namespace NativeHandles
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    public abstract partial class FaceExplorerHandle : global::NativeHandles.NativeFaceExplorerHandle
    {
    	/// <summary>
    	/// Frees an owned face explorer through two Module1 routines in order, then nulls the field
    	/// so the wrapper reports disposed.
    	/// </summary>
    	protected unsafe override void DeleteInstance()
    	{
    		global::BRepClass_FaceExplorer* ptr;
    		global::BRepClass_FaceExplorer* _tmp_NativeInstance = this._NativeInstance;
    		if (!(0 == (nint)(void*)_tmp_NativeInstance))
    		{
    			ptr = _tmp_NativeInstance;
    			global::Occt.Module1.avsu(ptr);
    			global::Occt.Module1.bpiv((void*)ptr);
    			this._NativeInstance = null;
    		}
    	}
    }
}
namespace Occt
{
    using System;
    using global::System.Runtime.ExceptionServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    
    public partial class BRepClass_FaceExplorer : global::NativeHandles.FaceExplorerHandle
    {
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static global::BRepClass_FaceExplorer* To(global::System.IntPtr instancePtr)
    	{
    		if (instancePtr == IntPtr.Zero)
    		{
    			return null;
    		}
    		return (global::BRepClass_FaceExplorer*)instancePtr.ToPointer();
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass_FaceExplorer Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    	{
    		global::Occt.BRepClass_FaceExplorer result;
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			// A zero address returns null; otherwise it is wrapped with the caller's ownership
    			// choice.
    			result = new global::Occt.BRepClass_FaceExplorer((global::BRepClass_FaceExplorer*)instance.ToPointer(), deleteOnFinalize);
    		}
    		return result;
    	}
    	/// <summary>
    	/// 转换IL指针
    	/// </summary>
    	public unsafe static BRepClass_FaceExplorer Cast(global::System.IntPtr instance)
    	{
    		global::Occt.BRepClass_FaceExplorer result;
    		if (instance == IntPtr.Zero)
    		{
    			result = null;
    		}
    		else
    		{
    			result = new global::Occt.BRepClass_FaceExplorer((global::BRepClass_FaceExplorer*)instance.ToPointer());
    		}
    		return result;
    	}
    	/// <summary>
    	/// 显式实现克隆
    	/// </summary>
    	public unsafe override object Clone()
    	{
    		// The clone is a non-owning view over the same explorer, not a second explorer.
    		return new global::Occt.BRepClass_FaceExplorer(this.NativeInstance, false);
    	}
    	
    	/// <summary>
    	/// No point has yet been found or there is no more valid point. Otherwise, returns a valid point with coordinates in Pnt.
    	/// </summary>
    	[return: MarshalAs(UnmanagedType.U1)]
    	public unsafe bool CheckPoint(out global::Occt.gp_Pnt2d thePoint)
    	{
    		// thePoint is assigned a fresh point before the native call, so the out parameter is
    		// set even when the method returns false. The native routine receives the pointer that
    		// _ToCPP produces for it.
    		thePoint = new global::Occt.gp_Pnt2d();
    		global::BRepClass_FaceExplorer* _this = this.NativeInstance;
    		global::gp_Pnt2d* _tmp_thePoint = global::Occt.Module1._ToCPP(thePoint);
    		bool tmp_retVal_ = global::Occt.Module1.bssu(_this, _tmp_thePoint);
    		global::System.GC.KeepAlive(this);
    		return tmp_retVal_;
    	}
    	/// <summary>
    	/// Rejects a line P -> inf(O,Y).
    	/// </summary>
    	[return: MarshalAs(UnmanagedType.U1)]
    	public unsafe bool Reject(global::Occt.gp_Pnt2d P)
    	{
    		global::BRepClass_FaceExplorer* _this = this.NativeInstance;
    		global::gp_Pnt2d* _tmp_P = global::Occt.Module1._ToCPP(P);
    		// P is converted by _ToCPP, and the native boolean result is returned unchanged.
    		bool tmp_retVal_ = global::Occt.Module1.bsst(_this, _tmp_P);
    		global::System.GC.KeepAlive(this);
    		return tmp_retVal_;
    	}
    	/// <summary>
    	/// Loads the wires for further exploration. Any rejection is forgotten.
    	/// </summary>
    	public unsafe void InitWires()
    	{
    		global::BRepClass_FaceExplorer* _this = this.NativeInstance;
    		// A wire loop calls InitWires, tests MoreWires and advances with NextWire. The edges
    		// of the current wire follow the same pattern with InitEdges, MoreEdges and NextEdge.
    		global::Occt.Module1.bssq(_this);
    		global::System.GC.KeepAlive(this);
    	}
    	/// <summary>
    	/// True if there is a current wire.
    	/// </summary>
    	public unsafe bool MoreWires
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool __result;
    			// Reads the byte at offset 44; any nonzero value means a current wire exists.
    			__result = *((byte*)this.NativeInstance + 44) != 0;
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// Sets the next wire for exploration.
    	/// </summary>
    	public unsafe void NextWire()
    	{
    		// NextWire does not call a routine on the face explorer itself. It passes the address
    		// 12 bytes into the explorer, cast as a TopExp_Explorer, to the same Module1 routine
    		// NextEdge uses. Only the starting address differs.
    		global::Occt.Module1.bssv((global::TopExp_Explorer*)((byte*)this.NativeInstance + 12));
    		global::System.GC.KeepAlive(this);
    	}
    	/// <summary>
    	/// Rejects a line P -> inf(O,Y).
    	/// </summary>
    	[return: MarshalAs(UnmanagedType.U1)]
    	public unsafe bool RejectWire(global::Occt.gp_Lin2d L, double Par)
    	{
    		global::BRepClass_FaceExplorer* _this = this.NativeInstance;
    		global::gp_Lin2d* _tmp_L = global::Occt.Module1._ToCPP(L);
    		// The 2D line is converted by _ToCPP and passed with Par; the native boolean is
    		// returned as is.
    		bool tmp_retVal_ = global::Occt.Module1.bssp(_this, _tmp_L, Par);
    		global::System.GC.KeepAlive(this);
    		return tmp_retVal_;
    	}
    	/// <summary>
    	/// Loads the edges for further exploration. Any rejection is forgotten.
    	/// </summary>
    	public unsafe void InitEdges()
    	{
    		global::BRepClass_FaceExplorer* _this = this.NativeInstance;
    		// Call this inside the wire loop before testing MoreEdges, so the edge iteration
    		// applies to the current wire.
    		global::Occt.Module1.bsso(_this);
    		global::System.GC.KeepAlive(this);
    	}
    	/// <summary>
    	/// True if there is a current edge in the current wire.
    	/// </summary>
    	public unsafe bool MoreEdges
    	{
    		[return: MarshalAs(UnmanagedType.U1)]
    		get
    		{
    			bool __result;
    			// Reads the byte at offset 80; nonzero means the current wire still has an edge.
    			__result = *((byte*)this.NativeInstance + 80) != 0;
    			global::System.GC.KeepAlive(this);
    			return __result;
    		}
    	}
    	/// <summary>
    	/// Sets the next edge for exploration.
    	/// </summary>
    	public unsafe void NextEdge()
    	{
    		// Advances the embedded explorer 48 bytes into the face explorer, using the same
    		// routine NextWire applies at offset 12.
    		global::Occt.Module1.bssv((global::TopExp_Explorer*)((byte*)this.NativeInstance + 48));
    		global::System.GC.KeepAlive(this);
    	}
    	/// <summary>
    	/// Rejects a line P -> inf(O,Y).
    	/// </summary>
    	[return: MarshalAs(UnmanagedType.U1)]
    	public unsafe bool RejectEdge(global::Occt.gp_Lin2d L, double Par)
    	{
    		global::BRepClass_FaceExplorer* _this = this.NativeInstance;
    		global::gp_Lin2d* _tmp_L = global::Occt.Module1._ToCPP(L);
    		// Same conversion and call pattern as RejectWire, with its own native routine for the
    		// current edge.
    		bool tmp_retVal_ = global::Occt.Module1.bssn(_this, _tmp_L, Par);
    		global::System.GC.KeepAlive(this);
    		return tmp_retVal_;
    	}
    }
}
