namespace Occt
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// This class contains all the methods for the class Plate_FreeGtoCConstraint
	/// </summary>
	public unsafe partial class Plate_FreeGtoCConstraint : NativeHandles.NativeHandleFreeGtoC
	{
	public static global::Plate_FreeGtoCConstraint* To(IntPtr instancePtr)
	{
		// IntPtr.Zero maps to a null pointer rather than to an invalid cast.
		return (instancePtr == IntPtr.Zero) ? null : ((global::Plate_FreeGtoCConstraint*)((void*)instancePtr));
	}

	public static new Plate_FreeGtoCConstraint Cast(IntPtr instance, bool deleteOnFinalize)
	{
		// A zero handle yields null instead of a wrapper around a null pointer.
		return (instance != IntPtr.Zero) ? new Plate_FreeGtoCConstraint((global::Plate_FreeGtoCConstraint*)((void*)instance), deleteOnFinalize) : null;
	}

	public static new Plate_FreeGtoCConstraint Cast(IntPtr instance)
	{
		return (instance != IntPtr.Zero) ? new Plate_FreeGtoCConstraint((global::Plate_FreeGtoCConstraint*)((void*)instance)) : null;
	}

	public override object Clone()
	{
		// The clone wraps the same native instance. No native copy is made, so both wrappers refer
		// to one object.
		return new Plate_FreeGtoCConstraint(NativeInstance, false);
	}

	public int nb_PPC
	{
		get
		{
			// The pinpoint constraint count is the int at byte 16. The linear scalar count sits
			// next to it at byte 20.
			int result = *(int*)((byte*)NativeInstance + 16);
			// KeepAlive stops the finalizer from deleting the native object while its memory is
			// still being read through this wrapper.
			GC.KeepAlive(this);
			return result;
		}
	}

	public Plate_PinpointConstraint GetPPC(int Index)
	{
		// Pinpoint constraints are read in place from the native object. They start at byte 24
		// with a 48-byte stride, so Index 2 reads at 24 + 96 = 120. Index is not checked against
		// nb_PPC, and the wrapper points into this object's memory.
		Plate_PinpointConstraint result = new Plate_PinpointConstraint((global::Plate_PinpointConstraint*)((byte*)NativeInstance + 24 + Index * 48), false);
		GC.KeepAlive(this);
		return result;
	}

	public int nb_LSC
	{
		get
		{
			int result = *(int*)((byte*)NativeInstance + 20);
			GC.KeepAlive(this);
			return result;
		}
	}

	public Plate_LinearScalarConstraint LSC(int Index)
	{
		// Linear scalar constraints start at byte 264 with an 8-byte stride, so Index 3 reads at
		// 264 + 24 = 288. Index is not checked against nb_LSC.
		Plate_LinearScalarConstraint result = new Plate_LinearScalarConstraint((global::Plate_LinearScalarConstraint*)((byte*)NativeInstance + 264 + Index * 8), false);
		GC.KeepAlive(this);
		return result;
	}
	}
}

namespace Occt
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// This class contains all the methods for the class TColgp_HArray2OfXYZ
	/// </summary>
	public unsafe partial class TColgp_HArray2OfXYZ : Standard_Transient, INCollection_Array2<gp_XYZ>
	{
	public TColgp_HArray2OfXYZ(NativeHandles.NativeInit.InitMode init) : base(init)
	{
	}

	public static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.TColgp_HArray2OfXYZ_Type_());
		}
	}

	public static TColgp_HArray2OfXYZ DownCast(global::TColgp_HArray2OfXYZ* val)
	{
		if (val == null) return null;
		object result;
		Type type = typeof(TColgp_HArray2OfXYZ);
		// Each registered subclass is asked, in map order, to wrap the pointer through its own
		// public static DownCast, called by reflection on every call. The first non-null answer
		// wins. If none matches, or no subclasses are registered, a plain wrapper of this type is
		// returned.
		if (classTree.subclassMap.ContainsKey(type))
		{
		    foreach (Type subclass in classTree.subclassMap[type])
		    {
		        object[] parameters = new object[1];
		        IntPtr tempObject = new IntPtr((void*)val);;
		        parameters[0] = tempObject;
		        result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
		        if (result != null) return (TColgp_HArray2OfXYZ)result;
			}
		}
		return new TColgp_HArray2OfXYZ(val);
	}

	public static TColgp_HArray2OfXYZ DownCast(IntPtr val)
	{
	        void* pointer = val.ToPointer();
		// The IntPtr form treats the pointer as 36 bytes past the start of the native array object
		// and steps back by that amount before wrapping it. A null pointer returns null without
		// that adjustment.
		return (pointer != null) ? TColgp_HArray2OfXYZ.DownCast((global::TColgp_HArray2OfXYZ*)((byte*)pointer - 36)) : null;
	}

	public TColgp_Array2OfXYZ Array2
	{
		get
		{
			TColgp_Array2OfXYZ result = new TColgp_Array2OfXYZ((global::TColgp_Array2OfXYZ*)Transient, false);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int Size
	{
		get
		{
			NativeXYZArray2* array = (NativeXYZArray2*)Transient;
			// The row count is the int at byte 24 and the column count is the int at byte 32. Size
			// is their product, so 4 rows by 5 columns gives 20, and an empty dimension gives 0.
			int result = *(int*)((byte*)array + 32) * *(int*)((byte*)array + 24);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int Length
	{
		get
		{
			NativeXYZArray2* array = (NativeXYZArray2*)Transient;
			// This is the same product as Size, read from the same two fields.
			int result = *(int*)((byte*)array + 32) * *(int*)((byte*)array + 24);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int NbRows
	{
		get
		{
			// The row count at byte 24 is the value also returned by ColLength.
			int result = *(int*)((byte*)Transient + 24);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int NbColumns
	{
		get
		{
			// The column count at byte 32 is the value also returned by RowLength.
			int result = *(int*)((byte*)Transient + 32);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int RowLength
	{
		get
		{
			int result = *(int*)((byte*)Transient + 32);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int ColLength
	{
		get
		{
			int result = *(int*)((byte*)Transient + 24);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int LowerRow
	{
		get
		{
			int result = *(int*)((byte*)Transient + 20);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int UpperRow
	{
		get
		{
			NativeXYZArray2* array = (NativeXYZArray2*)Transient;
			// The upper row is LowerRow + NbRows - 1, so a lower bound of 1 with 4 rows gives 4.
			// With zero rows the result is LowerRow - 1.
			int result = *(int*)((byte*)array + 20) + *(int*)((byte*)array + 24) - 1;
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int LowerCol
	{
		get
		{
			int result = *(int*)((byte*)Transient + 28);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual int UpperCol
	{
		get
		{
			NativeXYZArray2* array = (NativeXYZArray2*)Transient;
			// The upper column is LowerCol + NbColumns - 1, so a lower bound of 0 with 5 columns
			// gives 4. With zero columns the result is LowerCol - 1.
			int result = *(int*)((byte*)array + 28) + *(int*)((byte*)array + 32) - 1;
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual bool IsDeletable
	{
		get
		{
			// Any nonzero byte at offset 16 counts as true.
			bool result = *(byte*)((byte*)Transient + 16) != 0;
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual gp_XYZ this[int theRow, int theCol]
	{
		get
		{
			global::TColgp_HArray2OfXYZ* _this = Transient;
			// Converts the 2D index into a zero-based row-major offset: (row - LowerRow) *
			// NbColumns - LowerCol + col. For example, with LowerRow 1, LowerCol 1 and 3 columns,
			// cell (2, 3) gives 1*3 - 1 + 3 = 5. The uint cast turns a row or column below its
			// lower bound into a very large value instead of a negative one.
			uint index = (uint)((theRow - *(int*)((byte*)_this + 20)) * *(int*)((byte*)_this + 32) - *(int*)((byte*)_this + 28) + theCol);
			gp_XYZ result = Module1._ToNET(Module1.TColgp_HArray2OfXYZ_Value_((NativeXYZArray2Base*)_this, index), false);
			GC.KeepAlive(this);
			return result;
		}
	}

	public virtual void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData)
	{
		Module1.TColgp_HArray2OfXYZ_Resize_((NativeXYZArray2*)Transient, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
		GC.KeepAlive(this);
	}
	}
}

namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Xml.Serialization;

	/// <summary>
	/// Plate_Plate abstract base.
	/// This class implements a native wrapper around the class Plate_Plate
	/// </summary>
	public abstract unsafe class PlateNativeObject : IDisposable, ICloneable
	{
	public enum InitMode
	{
		Uninitialized = 0
	}

	/// <summary>
	/// Internal class pointer.
	/// </summary>
	[XmlIgnore()]
	protected Plate_Plate* _NativeInstance;

	/// <summary>
	/// Set to <c>true</c> to enable garbage collection.
	/// </summary>
	[XmlIgnore()]
	protected bool _DeleteOnFinalize;

	public PlateNativeObject(Plate_Plate* instance, bool deleteOnFinalize)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}

	public PlateNativeObject(Plate_Plate* instance)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = true;
	}

	/// <summary>
	/// Releases the native instance if this object owns it.
	/// </summary>
	private void ReleaseNativeInstance()
	{
		// Once the pointer is cleared, IsDisposed is true, so a second Dispose or a later
		// finalizer run does nothing. The native object is deleted only when this wrapper owns it.
		if (!IsDisposed)
		{
			if (_DeleteOnFinalize)
			{
				DeleteInstance();
			}
			// Ownership is dropped together with the pointer so that no later path can delete it
			// again.
			_DeleteOnFinalize = false;
			_NativeInstance = null;
		}
	}

	/// <summary>
	/// Gets or sets the pointer to the C++/CLI instance that belongs to this object.
	/// </summary>
	public void SetInstance(Plate_Plate* instance)
	{
		// The current native object is deleted before the new one is stored, only when this
		// wrapper owns it and the new pointer differs.
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance = instance;
	}

	/// <summary>
	/// Gets or sets the pointer to the C++/CLI instance that belongs to this object.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public IntPtr NativeInstancePtr
	{
		get
		{
			IntPtr result = new IntPtr((void*)_NativeInstance);
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			Plate_Plate* _ptr = value == IntPtr.Zero ? null : (Plate_Plate*)value.ToPointer();
			// Assigning a value deletes the current native object first, when this wrapper
			// owns it and the new pointer differs. Assigning IntPtr.Zero therefore deletes it,
			// when this wrapper owns it, and leaves the wrapper disposed.
			if (_DeleteOnFinalize && _ptr != _NativeInstance) DeleteInstance();
			_NativeInstance = _ptr;
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Returns the internal pointer for the class.
	/// </summary>
	/// <param name="intPtr"></param>
	/// <returns></returns>
	public static Plate_Plate* To(IntPtr intPtr)
	{
		return intPtr == IntPtr.Zero ? null : ((Plate_Plate*)intPtr.ToPointer());
	}

	///<summary>
	/// Clones the object.
	///</summary>
	public virtual object Clone()
	{
		return null;
	}

	/// <summary>
	/// Checks if the object is null.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public virtual bool IsNULL
	{
		get
		{
			return IsDisposed;
		}
	}

	/// <summary>
	/// Return true if the instance has been disposed.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public virtual bool IsDisposed
	{
		get
		{
			// A wrapper counts as disposed exactly when its native pointer is null. IsNULL reports
			// the same thing.
			return null == this || _NativeInstance == (Plate_Plate*)0;
		}
	}

	/// <summary>
	/// Return true if the gargabe collector will release the native instance.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public bool DeleteOnFinalize
	{
		get
		{
			return _DeleteOnFinalize;
		}
		set
		{
			_DeleteOnFinalize = value;
		}
	}

	/// <summary>
	/// Implements the comparison between two instances.
	/// </summary>
	public override bool Equals(object obj)
	{
	        Plate_Plate* _ptr;
		if (object.ReferenceEquals(null, obj))
		{
		        GC.KeepAlive(this);
			return false;
		}
		// Equality is identity of the native object. Two wrappers around the same pointer are
		// equal even though they are distinct managed objects.
		if(base.GetType().IsInstanceOfType(obj))
		{
		    _ptr = ((Plate_Plate*)((PlateNativeObject)obj)._NativeInstance);
			GC.KeepAlive(this);
			return _NativeInstance == _ptr;
		}
		return false;
	}

	/// <summary>
	/// Get the hash code for the current instance.
	/// </summary>
	/// <returns></returns>
	public override int GetHashCode()
	{
        // The hash comes from the pointer, which keeps it consistent with Equals. On 64-bit the
        // pointer is truncated to its low 32 bits, so distinct objects can collide.
        return unchecked((int)((void*)this._NativeInstance));
	}

	/// <summary>
	/// This function needs to be overridden to specify how to delete the instance.
	/// </summary>
	protected virtual void DeleteInstance()
	{
		// Subclasses must override this. A wrapper that owns its pointer and reaches this base
		// version throws from Dispose or from the finalizer thread.
		throw new Exception("必须自己实现销毁内存!");
	}

	/// <summary>
	/// Dispose the object.
	/// </summary>
	[HandleProcessCorruptedStateExceptions()]
	protected virtual void Dispose(bool disposing)
	{
		ReleaseNativeInstance();
	}

	public void Dispose()
	{
		this.Dispose(true);
		// The native object is already released at this point, so the finalizer is suppressed.
		// This avoids a second pass through Dispose on the finalizer thread.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Destructor.
	/// </summary>
	~PlateNativeObject()
	{
		// The finalizer uses the same release path as Dispose, so ownership rules apply equally to
		// a wrapper that was never disposed.
		Dispose(false);
	}
	}

	/// <summary>
	/// Plate_Plate base.
	/// This class implements a native wrapper around the class Plate_Plate
	/// </summary>
	public abstract unsafe partial class DestructibleNativeObject : PlateNativeObject
	{
	protected override unsafe void DeleteInstance()
	{
		Plate_Plate* _ptr = this._NativeInstance;
		if (_ptr != (Plate_Plate*)0)
		{
			Plate_Plate* _instance = _ptr;
			// The native destructor runs first, then bpiv is called on the same address. The field
			// is cleared afterwards so that later release paths find nothing left to delete.
			Module1.DeletePlate_Plate(_instance);
			Module1.bpiv((void*)_instance);
			this._NativeInstance = null;
		}
	}
	}
}

namespace Occt
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// This class contains all the methods for the class Plate_Plate
	/// </summary>
	public unsafe partial class Plate_Plate : NativeHandles.DestructibleNativeObject
	{
	public static global::Plate_Plate* To(IntPtr instancePtr)
	{
		return (instancePtr == IntPtr.Zero) ? null : ((global::Plate_Plate*)((void*)instancePtr));
	}

	public static new Plate_Plate Cast(IntPtr instance, bool deleteOnFinalize)
	{
		return (instance != IntPtr.Zero) ? new Plate_Plate((global::Plate_Plate*)((void*)instance), deleteOnFinalize) : null;
	}

	public static new Plate_Plate Cast(IntPtr instance)
	{
		return (instance != IntPtr.Zero) ? new Plate_Plate((global::Plate_Plate*)((void*)instance)) : null;
	}

	public override object Clone()
	{
		// As with the constraint wrapper, the clone shares the native Plate_Plate and does not
		// copy it.
		return new Plate_Plate(NativeInstance, false);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_FreeGtoCConstraint FGtoCConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		// A null constraint is rejected before anything is passed to the native solver.
		if (object.ReferenceEquals(FGtoCConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_FreeGtoCConstraint* instance0 = FGtoCConst.NativeInstance;
		// The native pointer is passed as is. If the constraint wrapper is disposed, a null
		// pointer reaches the native side.
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_GtoCConstraint GtoCConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(GtoCConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_GtoCConstraint* instance0 = GtoCConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_SampledCurveConstraint SCConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(SCConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_SampledCurveConstraint* instance0 = SCConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_PlaneConstraint PConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(PConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_PlaneConstraint* instance0 = PConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_LineConstraint LConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(LConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_LineConstraint* instance0 = LConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_GlobalTranslationConstraint GTConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(GTConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_GlobalTranslationConstraint* instance0 = GTConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_LinearScalarConstraint LScalarConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(LScalarConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_LinearScalarConstraint* instance0 = LScalarConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_LinearXYZConstraint LXYZConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(LXYZConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_LinearXYZConstraint* instance0 = LXYZConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Loads the given constraint into the plate.
	/// </summary>
	public void Load(Plate_PinpointConstraint PConst)
	{
	    global::Plate_Plate* __this = NativeInstance;
		if (object.ReferenceEquals(PConst, null))
		{
			throw new NullReferenceException();
		}
        global::Plate_PinpointConstraint* instance0 = PConst.NativeInstance;
		Module1.Plate_Plate_Load_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  Initializes the computation of the Thin Plate Spline surface which is   the result of the algorithm. <br>         It is used after the constructing of the plate. <br>         The result is the Thin Plate Spline T which is the solution of   T = Sum(Me*Ge) + Sum(We*Pole)     Sum(Me*SD(Ge)) + Sum(We*SD(Pole)) <br>  Thin Plate Spline is solution of Minimizing Integral(SD(T)) on R2. <br>  T = thin plate spline , SD(T) is second derivative of T. <br>  Ge = some global deformation <br>  Me = lagranges multiplicator which responses with Ge <br>  Pole = some local deformation <br>  We = lagranges multiplicator <br>  SD(Ge) = second derivative of Ge <br>  SD(Pole) = second derivative of Pole. <br>  Sum( ) = summation using Me and We.
	/// </summary>
	/// <param name = "ord"></param>
	/// <param name = "anisotropie"></param>
	public void SolveTI(int ord, double anisotropie, Message_ProgressRange theProgress)
	{
	    global::Plate_Plate* __this = NativeInstance;
		// A progress range is required, and null is rejected before solving starts.
		if (object.ReferenceEquals(theProgress, null))
		{
			throw new NullReferenceException();
		}
        global::Message_ProgressRange* instance0 = theProgress.NativeInstance;
		// After this call, IsDone reports whether a solution was produced.
		Module1.Plate_Plate_SolveTI_(__this, ord, anisotropie, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// true if the resolution is done. 
	/// </summary>
	public bool IsDone
	{
		get
		{
			bool result = Module1.Plate_Plate_IsDone_(NativeInstance);
			GC.KeepAlive(this);
			return result;
		}
	}

	/// <summary>
	///  Reevaluates the solution of the problem <br>         when the solving dimension remains the same. This <br> method is faster than Init + SolveTI. <br> This strategy is rather to use after CallBack <br> because the dimension (number of Bezier surfaces) is the same  at the end than when beginning. See the example Top 2D plate. <br> Warning:  The constraints should not be reconstructed.
	/// </summary>
	public void Init()
	{
		Module1.Plate_Plate_Init_(NativeInstance);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  SetPolynomialPartOnly: If <br>  the option is set, the given contraints will not be <br> respected. Only an analysis of the constraints will be <br> used. Default option  Warning: If <br>  is FALSE, the solution will <br> not respect the given constraints.
	/// </summary>
	public void SetPolynomialPartOnly()
	{
		// The parameterless overload always turns the option on.
		Module1.Plate_Plate_SetPolynomialPartOnly_(NativeInstance, true);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  SetPolynomialPartOnly: If <br>  the option is set, the given contraints will not be <br> respected. Only an analysis of the constraints will be <br> used. Default option  Warning: If <br>  is FALSE, the solution will <br> not respect the given constraints.
	/// </summary>
	/// <param name = "PPOnly"></param>
	public void SetPolynomialPartOnly(bool PPOnly)
	{
		Module1.Plate_Plate_SetPolynomialPartOnly_(NativeInstance, PPOnly);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the continuity order built.
	/// </summary>
	public int Continuity
	{
		get
		{
			int result = Module1.Plate_Plate_Continuity_(NativeInstance);
			GC.KeepAlive(this);
			return result;
		}
	}

	/// <summary>
	/// This  method is called by CallBack to check  from the UV   coordinates of the  points if the plate is build on a frontier   of the surface.  This process  depends on the given agorithm   to  respect the precision.  For example if  the precision  is respected on the  frontier,  50 constraints  are  necessary  (given    by the Sequence) to respect this  frontier. The  values  of   U, V  will be equal to the Parametrization U,  V  of  the  constraints   points, or  it will   be a value of U  lag or  V lag.<br>   a) If the two first  values are  respecting  the  equation   P  =  U lag and  if U, V are true  U,V of the  constraints, the  curv   built by  thoses  points is build in direction V.<br>          if  P = V lag,  the curv  is build in  direction U. <br>          Then  the whole value of order are  taken to build  the plate.<br>  b) if the  condition is not respected   for the two first  points, the two points can be a part of   a  curv. in the  parametrization of the surface. <br>     these points are taken in the set of constraints order.
	/// </summary>
	/// <param name = "Seq"></param>
	public void UVConstraints([Out] TColgp_SequenceOfXY Seq)
	{
		global::Plate_Plate* __this = NativeInstance;
		// When Seq is null, a local sequence receives the points instead.
		TColgp_SequenceOfXY Seq2 = Seq;
		if (object.ReferenceEquals(Seq2, null))
		{
			Seq2 = new TColgp_SequenceOfXY();
		}
        NativeXYSequence* instance0 = Seq2.NativeInstance;
		Module1.Plate_Plate_UVConstraints_(__this, instance0);
		GC.KeepAlive(this);
	}
	}
}

namespace Occt
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// This class contains all the methods for the class GeomPlate_Surface
	/// </summary>
	public unsafe partial class GeomPlate_Surface : Geom_Surface
	{
	public GeomPlate_Surface(global::GeomPlate_Surface* instance) : base((global::Geom_Surface*)instance)
	{
	}

	public GeomPlate_Surface(NativeHandles.NativeInit.InitMode init) : base(init)
	{
	}

	public static Standard_Type type_descriptor
	{
		get
		{
			return Module1._ToNET(Module1.GeomPlate_Surface_Type_());
		}
	}

	public static GeomPlate_Surface DownCast(global::GeomPlate_Surface* val)
	{
		if (val == null) return null;
		object result;
		Type type = typeof(GeomPlate_Surface);
		// Subclass lookup works as in the array DownCast: the first registered subclass whose
		// DownCast returns non-null wins, otherwise a base GeomPlate_Surface wrapper is created.
		if (classTree.subclassMap.ContainsKey(type))
		{
		    foreach (Type subclass in classTree.subclassMap[type])
		    {
		        object[] parameters = new object[1];
		        IntPtr tempObject = new IntPtr((void*)val);;
		        parameters[0] = tempObject;
		        result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, parameters);
		        if (result != null) return (GeomPlate_Surface)result;
			}
		}
		return new GeomPlate_Surface(val);
	}

	public static GeomPlate_Surface DownCast(IntPtr val)
	{
		// Unlike the array overload, this passes the pointer through unchanged.
		return GeomPlate_Surface.DownCast((global::GeomPlate_Surface*)val.ToPointer());
	}

	public void SetBounds(double Umin, double Umax, double Vmin, double Vmax)
	{
		Module1.GeomPlate_Surface_SetBounds_(Transient, Umin, Umax, Vmin, Vmax);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// - the set of  points which  have  been  polynomially   approximated  on  the  surface.
	/// </summary>
	public void Constraints(out TColgp_SequenceOfXY Seq)
	{
		// The caller always receives a newly created sequence, which the native call then fills.
		Seq = new TColgp_SequenceOfXY();
		global::GeomPlate_Surface* _this = Transient;
		TColgp_SequenceOfXY Seq3 = Seq;
		if (object.ReferenceEquals(Seq3, null))
		{
			throw new NullReferenceException();
		}
        NativeXYSequence* instance0 = Seq3.NativeInstance;
		Module1.GeomPlate_Surface_Constraints_(_this, instance0);
		GC.KeepAlive(this);
	}
	}
}

namespace NativeHandles
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Xml.Serialization;

	/// <summary>
	/// GeomPlate_BuildPlateSurface abstract base.
	/// This class implements a native wrapper around the class GeomPlate_BuildPlateSurface
	/// </summary>
	public abstract unsafe class BuildPlateSurfaceNativeObject : IDisposable, ICloneable
	{
	public enum InitMode
	{
		Uninitialized = 0
	}

	/// <summary>
	/// Internal class pointer.
	/// </summary>
	[XmlIgnore()]
	protected GeomPlate_BuildPlateSurface* _NativeInstance;

	/// <summary>
	/// Set to <c>true</c> to enable garbage collection.
	/// </summary>
	[XmlIgnore()]
	protected bool _DeleteOnFinalize;

	public BuildPlateSurfaceNativeObject(GeomPlate_BuildPlateSurface* instance, bool deleteOnFinalize)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = deleteOnFinalize;
	}

	public BuildPlateSurfaceNativeObject(GeomPlate_BuildPlateSurface* instance)
	{
		this._NativeInstance = instance;
		this._DeleteOnFinalize = true;
	}

	/// <summary>
	/// Releases the native instance if this object owns it.
	/// </summary>
	private void ReleaseNativeInstance()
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
	/// Gets or sets the pointer to the C++/CLI instance that belongs to this object.
	/// </summary>
	public void SetInstance(GeomPlate_BuildPlateSurface* instance)
	{
		if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
		_NativeInstance = instance;
	}

	/// <summary>
	/// Gets or sets the pointer to the C++/CLI instance that belongs to this object.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public IntPtr NativeInstancePtr
	{
		get
		{
			IntPtr result = new IntPtr((void*)_NativeInstance);
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			GeomPlate_BuildPlateSurface* _ptr = value == IntPtr.Zero ? null : (GeomPlate_BuildPlateSurface*)value.ToPointer();
			if (_DeleteOnFinalize && _ptr != _NativeInstance) DeleteInstance();
			_NativeInstance = _ptr;
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Returns the internal pointer for the class.
	/// </summary>
	/// <param name="intPtr"></param>
	/// <returns></returns>
	public static GeomPlate_BuildPlateSurface* To(IntPtr intPtr)
	{
		return intPtr == IntPtr.Zero ? null : ((GeomPlate_BuildPlateSurface*)intPtr.ToPointer());
	}

	///<summary>
	/// Clones the object.
	///</summary>
	public virtual object Clone()
	{
		return null;
	}

	/// <summary>
	/// Checks if the object is null.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public virtual bool IsNULL
	{
		get
		{
			return IsDisposed;
		}
	}

	/// <summary>
	/// Return true if the instance has been disposed.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public virtual bool IsDisposed
	{
		get
		{
			return null == this || _NativeInstance == (GeomPlate_BuildPlateSurface*)0;
		}
	}

	/// <summary>
	/// Return true if the gargabe collector will release the native instance.
	/// </summary>
	[Browsable(false)]
	[XmlIgnore()]
	public bool DeleteOnFinalize
	{
		get
		{
			return _DeleteOnFinalize;
		}
		set
		{
			_DeleteOnFinalize = value;
		}
	}

	/// <summary>
	/// Implements the comparison between two instances.
	/// </summary>
	public override bool Equals(object obj)
	{
	        GeomPlate_BuildPlateSurface* _ptr;
		if (object.ReferenceEquals(null, obj))
		{
		        GC.KeepAlive(this);
			return false;
		}
		if(base.GetType().IsInstanceOfType(obj))
		{
		    _ptr = ((GeomPlate_BuildPlateSurface*)((BuildPlateSurfaceNativeObject)obj)._NativeInstance);
			GC.KeepAlive(this);
			return _NativeInstance == _ptr;
		}
		return false;
	}

	/// <summary>
	/// Get the hash code for the current instance.
	/// </summary>
	/// <returns></returns>
	public override int GetHashCode()
	{
        return unchecked((int)((void*)this._NativeInstance));
	}

	/// <summary>
	/// This function needs to be overridden to specify how to delete the instance.
	/// </summary>
	protected virtual void DeleteInstance()
	{
		throw new Exception("必须自己实现销毁内存!");
	}

	/// <summary>
	/// Dispose the object.
	/// </summary>
	[HandleProcessCorruptedStateExceptions()]
	protected virtual void Dispose(bool disposing)
	{
		ReleaseNativeInstance();
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Destructor.
	/// </summary>
	~BuildPlateSurfaceNativeObject()
	{
		Dispose(false);
	}
	}

	/// <summary>
	/// GeomPlate_BuildPlateSurface base.
	/// This class implements a native wrapper around the class GeomPlate_BuildPlateSurface
	/// </summary>
	public abstract unsafe partial class DestructibleBuildPlateSurfaceObject : BuildPlateSurfaceNativeObject
	{
	protected override unsafe void DeleteInstance()
	{
		GeomPlate_BuildPlateSurface* _ptr = this._NativeInstance;
		if (_ptr != (GeomPlate_BuildPlateSurface*)0)
		{
			GeomPlate_BuildPlateSurface* _instance = _ptr;
			// The same order applies here: DeleteGeomPlate_BuildPlateSurface, then bpiv, then the
			// field is cleared.
			Module1.DeleteGeomPlate_BuildPlateSurface(_instance);
			Module1.bpiv((void*)_instance);
			this._NativeInstance = null;
		}
	}
	}
}

namespace Occt
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// This class contains all the methods for the class GeomPlate_BuildPlateSurface
	/// </summary>
	public unsafe partial class GeomPlate_BuildPlateSurface : NativeHandles.DestructibleBuildPlateSurfaceObject
	{

	public static global::GeomPlate_BuildPlateSurface* To(IntPtr instancePtr)
	{
		return (instancePtr == IntPtr.Zero) ? null : ((global::GeomPlate_BuildPlateSurface*)((void*)instancePtr));
	}

	public static new GeomPlate_BuildPlateSurface Cast(IntPtr instance, bool deleteOnFinalize)
	{
		return (instance != IntPtr.Zero) ? new GeomPlate_BuildPlateSurface((global::GeomPlate_BuildPlateSurface*)((void*)instance), deleteOnFinalize) : null;
	}

	public static new GeomPlate_BuildPlateSurface Cast(IntPtr instance)
	{
		return (instance != IntPtr.Zero) ? new GeomPlate_BuildPlateSurface((global::GeomPlate_BuildPlateSurface*)((void*)instance)) : null;
	}

	/// <summary>
	/// necessary    for    next     loading,    especially    when adding constraints to an already existing frame.
	/// </summary>
	public void Init()
	{
		// This resets the builder before new constraints are loaded into an existing frame.
		Module1.GeomPlate_BuildPlateSurface1_Init_(NativeInstance);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  used when  a resolution  of  Plate is  desired  on a   frame   different  from  a  square.Then  the Boundary  conditions    are conceptually     imposed   along    a   polygon   which  edges   are    to   be   generated   by   numerical  approximation.  For  instance, the first call to "D0" needs the "NbBound" to  be  set  to 4, the  consecutive "NbBound"  to 2  in  the)  right  order  and  then  the Boundary  condition to close   the boundary.
	/// </summary>
	/// <param name = "NbBounds"></param>
	public void SetNbBounds(int NbBounds)
	{
		// The bound count has to be set before Perform, because it decides how the frame boundary
		// is approximated.
		Module1.GeomPlate_BuildPlateSurface1_SetNbBounds_(NativeInstance, NbBounds);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Perform the computation of the Plate.
	/// </summary>
	public void Perform(Message_ProgressRange theProgress)
	{
	    global::GeomPlate_BuildPlateSurface* __this = NativeInstance;
		if (object.ReferenceEquals(theProgress, null))
		{
			throw new NullReferenceException();
		}
        global::Message_ProgressRange* instance0 = theProgress.NativeInstance;
		// A progress range is required. IsDone tells whether the computation succeeded.
		Module1.GeomPlate_BuildPlateSurface1_Perform_(__this, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  computes a Sequence of UV points along the 2d boundary to be packed with <nbp> beetween each Knot. Intended to prepare   the 3D Bounday reconstruction from a 2D Boundary.
	/// </summary>
	/// <param name = "nbp"></param>
	/// <param name = "Seq2d"></param>
	public void Disc2dContour(int nbp, out TColgp_SequenceOfXY Seq2d)
	{
		// Each call hands back a new sequence filled from the 2D boundary, with nbp points between
		// knots.
		Seq2d = new TColgp_SequenceOfXY();
		global::GeomPlate_BuildPlateSurface* __this = NativeInstance;
		TColgp_SequenceOfXY Seq2 = Seq2d;
		if (object.ReferenceEquals(Seq2, null))
		{
			throw new NullReferenceException();
		}
        NativeXYSequence* instance0 = Seq2.NativeInstance;
		Module1.GeomPlate_BuildPlateSurface1_Disc2dContour_(__this, nbp, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	///  computes a Sequence of XYZ points along the 3d boundary approximated with prescribed  order  of continuity  and packed with <nbp> beetween each Knot.  Typical  order  of  continuity could be:  0 respectively for C0 2 to enforce Tangency C2.
	/// </summary>
	/// <param name = "nbp"></param>
	/// <param name = "iordre"></param>
	/// <param name = "Seq3d"></param>
	public void Disc3dContour(int nbp, int iordre, out TColgp_SequenceOfXYZ Seq3d)
	{
		// Each call hands back a new sequence of 3D boundary points. iordre gives the continuity
		// order used for the approximation.
		Seq3d = new TColgp_SequenceOfXYZ();
		global::GeomPlate_BuildPlateSurface* __this = NativeInstance;
		TColgp_SequenceOfXYZ Seq2 = Seq3d;
		if (object.ReferenceEquals(Seq2, null))
		{
			throw new NullReferenceException();
		}
        NativeXYZSequence* instance0 = Seq2.NativeInstance;
		Module1.GeomPlate_BuildPlateSurface1_Disc3dContour_(__this, nbp, iordre, instance0);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// True if the algorithm succeded.  This result will be used to compute a surface. 
	/// </summary>
	public bool IsDone
	{
		get
		{
			bool result = Module1.GeomPlate_BuildPlateSurface1_IsDone_(NativeInstance);
			GC.KeepAlive(this);
			return result;
		}
	}

	/// <summary>
	///  Gives the 0 order error on the frame ( constraint error)  If< index> = 0 returns the max error on all the contraint points  Else returns the max error on the constraint point <index>
	/// </summary>
	/// <param name = "Index"></param>
	public double G0Error(int Index)
	{
		// An index of 0 returns the largest G0 error over all constraint points. Any other index
		// returns the error at that single point.
		double result = Module1.GeomPlate_BuildPlateSurface1_G0Error_(NativeInstance, Index);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	///  Gives the 0 order error on the frame ( constraint error)  If< index> = 0 returns the max error on all the contraint points  Else returns the max error on the constraint point <index>
	/// </summary>
	public double G0Error()
	{
		// The parameterless overload uses the native default and does not pass an index.
		double result = Module1.GeomPlate_BuildPlateSurface1_G0Error_(NativeInstance);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	///  Gives the 1 order error on the frame ( derivatives error) If< index> = 0 returns the max error on all the contraint points Else returns the max error on the constraint point <index>
	/// </summary>
	/// <param name = "Index"></param>
	public double G1Error(int Index)
	{
		// Index 0 means the maximum derivative error over all points. A positive index selects one
		// point.
		double result = Module1.GeomPlate_BuildPlateSurface1_G1Error_(NativeInstance, Index);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	///  Gives the 1 order error on the frame ( derivatives error) If< index> = 0 returns the max error on all the contraint points Else returns the max error on the constraint point <index>
	/// </summary>
	public double G1Error()
	{
		double result = Module1.GeomPlate_BuildPlateSurface1_G1Error_(NativeInstance);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	///  Gives the 2 order error on the frame ( curvature error) If< index> = 0 returns the max error on all the contraint points Else returns the max error on the constraint point <index>
	/// </summary>
	/// <param name = "Index"></param>
	public double G2Error(int Index)
	{
		// Index 0 means the maximum curvature error over all points. A positive index selects one
		// point.
		double result = Module1.GeomPlate_BuildPlateSurface1_G2Error_(NativeInstance, Index);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	///  Gives the 2 order error on the frame ( curvature error) If< index> = 0 returns the max error on all the contraint points Else returns the max error on the constraint point <index>
	/// </summary>
	public double G2Error()
	{
		double result = Module1.GeomPlate_BuildPlateSurface1_G2Error_(NativeInstance);
		GC.KeepAlive(this);
		return result;
	}
	}
}
