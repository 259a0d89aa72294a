namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///Blend_Point represents both a point from a topological data structure S and a point from another topological data structure C, such that the point S has a parameter U1,V1 or U2,V2 and the point C has a parameter PC on the respective data structures.S (e.g. a face in a BRep structure)  can be a 3D curve or a 2D curve (in this case, it is relative to a parametric surface).
	///  C (e.g. an edge in a BRep structure) can be a 3D curve or a 2D curve (in this case, it is relative to a parametric surface).
	///  
	///  Blend_Point only stores the values of the parameters.And a point S can be relative
	///  to an edge C where the edge C is relative to a surface Surf. An algorithm utilizing Blend_Point will then use the edge C and the surface Surf as arguments.
	/// </summary>
	public partial class Blend_Point : NativeHandles.NativePointHandle
	{
		/// <summary>
		/// Byte offsets into the native object's memory. The first point sits at offset 0 and the
		/// second at 24, which is three doubles after the first. Changing the native layout would
		/// make every raw read and write below wrong.
		/// </summary>
		private const int SecondPointOffset = 24;
		/// <summary>
		/// The blend parameter is stored as a double at this offset; Parameter reads and writes it
		/// directly without calling into the native code.
		/// </summary>
		private const int ParamOffset = 96;
		/// <summary>
		/// A single byte at this offset; any value other than zero counts as a tangency point.
		/// </summary>
		private const int TangencyFlagOffset = 188;

		public static unsafe global::Blend_Point* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Blend_Point*)instancePtr.ToPointer();
		}

		public static unsafe Blend_Point Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_Point((global::Blend_Point*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Blend_Point Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_Point((global::Blend_Point*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer without owning it; it does not make a copy
			// of the native point.
			return new Blend_Point(NativeInstance, false);
		}

		/// <summary>
		/// Sets Parameter to the point.
		///  
		/// Pt1 and Pt2 represent both a point S and a point E at the parameters PS and PE.
		/// 
		/// S and E are both 3D curves.
		/// 
		/// Clears Tangents on S and E,
		/// Clears UV Points and Parameters
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pt1, Occt.gp_Pnt Pt2, double Param, double PC1, double PC2)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pt1), Module1._ToCPP(Pt2), Param, PC1, PC2);
			GC.KeepAlive(this);
		}

		/// <summary>
		///  Pt1 and Pt2 represent both a point S and a point E at the
		///  parameters PS and PE.
		///  
		///  S is a 3D curve.
		///  E is relative to a surface Surf.
		///  
		///  Clears Tangents on S and E
		///  Clears UV Point on E
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pt1, Occt.gp_Pnt Pt2, double Param, double U1, double V1, double U2, double V2, double PC1, double PC2)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pt1), Module1._ToCPP(Pt2), Param, U1, V1, U2, V2, PC1, PC2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Pt1 and Pt2 represent both a point S and a point E at the
		///  parameters PS and PE.
		///  
		///  S is a 3D curve.
		///  E is relative to a surface Surf.
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pt1, Occt.gp_Pnt Pt2, double Param, double U1, double V1, double U2, double V2, double PC1, double PC2, Occt.gp_Vec Tg1, Occt.gp_Vec Tg2, Occt.gp_Vec2d Tg12d, Occt.gp_Vec2d Tg22d)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pt1), Module1._ToCPP(Pt2), Param, U1, V1, U2, V2, PC1, PC2, Module1._ToCPP(Tg1), Module1._ToCPP(Tg2), Module1._ToCPP(Tg12d), Module1._ToCPP(Tg22d));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets Parameter to the point.
		///  
		/// Pt1 and Pt2 represent both a point S and a point E at the parameters PS and PE.
		/// 
		/// S is relative to a surface Surf.
		/// E is a 3D curve.
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pt1, Occt.gp_Pnt Pt2, double Param, double U1, double V1, double U2, double V2, double PC)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pt1), Module1._ToCPP(Pt2), Param, U1, V1, U2, V2, PC);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets Parameter to the point.
		///  
		/// Pt1 and Pt2 represent both a point S and a point E at the parameters PS and PE.
		/// 
		/// S is relative to a surface Surf.
		/// E is a 3D curve.
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pt1, Occt.gp_Pnt Pt2, double Param, double U1, double V1, double U2, double V2, double PC, Occt.gp_Vec Tg1, Occt.gp_Vec Tg2, Occt.gp_Vec2d Tg12d, Occt.gp_Vec2d Tg22d)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pt1), Module1._ToCPP(Pt2), Param, U1, V1, U2, V2, PC, Module1._ToCPP(Tg1), Module1._ToCPP(Tg2), Module1._ToCPP(Tg12d), Module1._ToCPP(Tg22d));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets Parameter to the point.
		/// 
		///  Pts and Ptc represent both a point S and a point C at the
		///  parameters PS and PC The curve and the surface are defined by the notion of this algorithm. It is often a bi-tangent blending.
		///  Clears Tangents on S and C
		///  Clears UV Point on E
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pts, Occt.gp_Pnt Ptc, double Param, double U, double V, double W)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pts), Module1._ToCPP(Ptc), Param, U, V, W);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Pts and Ptc represent both a point S and a point C at the
		///  parameters PS and PC.
		///  
		///  S an C are relative to the notion of the blending algorithm(i.e. a certain surface and a certain curve, the intersection of which defines the blending object).
		///  For example PS relative to Surf1, PC relative to Surf2.
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pts, Occt.gp_Pnt Ptc, double Param, double U, double V, double W, Occt.gp_Vec Tgs, Occt.gp_Vec Tgc, Occt.gp_Vec2d Tg2d)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pts), Module1._ToCPP(Ptc), Param, U, V, W, Module1._ToCPP(Tgs), Module1._ToCPP(Tgc), Module1._ToCPP(Tg2d));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets Parameter to the point.
		///  Clears Tangents on S and E
		///  Updates UV Points and Parameters
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pt1, Occt.gp_Pnt Pt2, double Param, double U1, double V1, double U2, double V2)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pt1), Module1._ToCPP(Pt2), Param, U1, V1, U2, V2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets Parameter to the point.
		/// 
		///  S and E are on two curves (for example)associated with two parametric surfaces.
		///  If these curves are isoparametric on these surfaces, U1,V1 and U2,V2 give precise information on the type of iso.
		///  If they are not isoparametric, U1,V1 and U2,V2 will not be used by the algorithm.
		/// </summary>
		public unsafe void SetValue(Occt.gp_Pnt Pt1, Occt.gp_Pnt Pt2, double Param, double U1, double V1, double U2, double V2, Occt.gp_Vec Tg1, Occt.gp_Vec Tg2, Occt.gp_Vec2d Tg12d, Occt.gp_Vec2d Tg22d)
		{
			Module1.brll(NativeInstance, Module1._ToCPP(Pt1), Module1._ToCPP(Pt2), Param, U1, V1, U2, V2, Module1._ToCPP(Tg1), Module1._ToCPP(Tg2), Module1._ToCPP(Tg12d), Module1._ToCPP(Tg22d));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the Parameter value of the point
		/// </summary>
		public unsafe double Parameter
		{
			get
			{
				var ret = *(double*)((byte*)NativeInstance + ParamOffset);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				*(double*)((byte*)NativeInstance + ParamOffset) = value;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// return the status of the tangency.
		///  
		///  Returns True if the point has been computed by a way of tangential intersection.
		/// </summary>
		public unsafe bool IsTangencyPoint
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				var ret = *((byte*)NativeInstance + TangencyFlagOffset) != 0;
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of valued Pt on the first topological data structure
		/// </summary>
		public unsafe Occt.gp_Pnt PointOnS1
		{
			// The first stored point is read from offset 0 of the native instance. PointOnS and
			// PointOnC1 read the same memory, so all three return the same point.
			get
			{
				var ret = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of valued Pt on the second topological data structure
		/// </summary>
		public unsafe Occt.gp_Pnt PointOnS2
		{
			get
			{
				// PointOnC and PointOnC2 read this same second point at SecondPointOffset.
				var ret = Module1._ToNET((global::gp_Pnt*)((byte*)NativeInstance + SecondPointOffset), false);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of the valued tangent vector on the first topological data structure
		/// </summary>
		public unsafe Occt.gp_Vec TangentOnS1
		{
			get
			{
				var ret = Module1._ToNET(Module1.brky(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of the valued tangent vector on the second topological data structure
		/// </summary>
		public unsafe Occt.gp_Vec TangentOnS2
		{
			get
			{
				var ret = Module1._ToNET(Module1.brkz(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the point on the S item.
		/// </summary>
		public unsafe Occt.gp_Pnt PointOnS
		{
			get
			{
				var ret = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the point on the C item.
		/// </summary>
		public unsafe Occt.gp_Pnt PointOnC
		{
			get
			{
				var ret = Module1._ToNET((global::gp_Pnt*)((byte*)NativeInstance + SecondPointOffset), false);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the parameter on the C item.
		/// </summary>
		public unsafe double ParameterOnC
		{
			get
			{
				var ret = Module1.brld(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the tangent vector on the S item.
		/// </summary>
		public unsafe Occt.gp_Vec TangentOnS
		{
			get
			{
				var ret = Module1._ToNET(Module1.brle(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the tangent vector on the C item.
		/// </summary>
		public unsafe Occt.gp_Vec TangentOnC
		{
			get
			{
				var ret = Module1._ToNET(Module1.brlf(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of the valued point on the first topological data structure
		/// </summary>
		public unsafe Occt.gp_Pnt PointOnC1
		{
			get
			{
				var ret = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of the valued point on the second topological data structure
		/// </summary>
		public unsafe Occt.gp_Pnt PointOnC2
		{
			get
			{
				var ret = Module1._ToNET((global::gp_Pnt*)((byte*)NativeInstance + SecondPointOffset), false);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the parameter on the first topological data structure.
		/// </summary>
		public unsafe double ParameterOnC1
		{
			get
			{
				var ret = Module1.brlh(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the parameter on the second topological data structure.
		/// </summary>
		public unsafe double ParameterOnC2
		{
			get
			{
				var ret = Module1.brli(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of valued tangent vector of the first
		/// topological data structure
		/// </summary>
		public unsafe Occt.gp_Vec TangentOnC1
		{
			get
			{
				var ret = Module1._ToNET(Module1.brlj(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns the result of valued tangent vector of the second
		///  topological data structure
		/// </summary>
		public unsafe Occt.gp_Vec TangentOnC2
		{
			get
			{
				var ret = Module1._ToNET(Module1.brlk(NativeInstance));
				GC.KeepAlive(this);
				return ret;
			}
		}

	}
}

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using NativeHandles;


	/// <summary>
	///Describes functions used to compute a blending section between two restriction curves.
	/// </summary>
	public partial class Blend_RstRstFunction : Blend_AppFunction
	{
		public static new unsafe global::Blend_RstRstFunction* ToNative(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Blend_RstRstFunction*)instancePtr.ToPointer();
		}

		public static unsafe Blend_RstRstFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_RstRstFunction((global::Blend_RstRstFunction*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Blend_RstRstFunction Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_RstRstFunction((global::Blend_RstRstFunction*)instance.ToPointer());
		}
	}
}

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using NativeHandles;


	/// <summary>
	///Defines the point describing the curvilinear component of the surface (for myIsOnSurf = true) and
	///  The tangent vector of the curvilinear component (for myIsOnSurf = false).
	/// </summary>
	public partial class Blend_SurfCurvFuncInv : math_FunctionSetWithDerivatives
	{
		public static new unsafe global::Blend_SurfCurvFuncInv* ToNative(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Blend_SurfCurvFuncInv*)instancePtr.ToPointer();
		}

		public static unsafe Blend_SurfCurvFuncInv Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_SurfCurvFuncInv((global::Blend_SurfCurvFuncInv*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Blend_SurfCurvFuncInv Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_SurfCurvFuncInv((global::Blend_SurfCurvFuncInv*)instance.ToPointer());
		}
	}
}

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using NativeHandles;


	/// <summary>
	///Defines the surface point used to compute a section between two parametric surfaces.
	/// </summary>
	public partial class Blend_SurfPointFuncInv : math_FunctionSetWithDerivatives
	{
		public static new unsafe global::Blend_SurfPointFuncInv* ToNative(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Blend_SurfPointFuncInv*)instancePtr.ToPointer();
		}

		public static unsafe Blend_SurfPointFuncInv Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_SurfPointFuncInv((global::Blend_SurfPointFuncInv*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Blend_SurfPointFuncInv Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_SurfPointFuncInv((global::Blend_SurfPointFuncInv*)instance.ToPointer());
		}
	}
}

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using NativeHandles;


	/// <summary>
	///Describes functions used to compute a blending section between a surface and a restriction curve.
	/// </summary>
	public partial class Blend_SurfRstFunction : Blend_AppFunction
	{
		public static new unsafe global::Blend_SurfRstFunction* ToNative(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Blend_SurfRstFunction*)instancePtr.ToPointer();
		}

		public static unsafe Blend_SurfRstFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_SurfRstFunction((global::Blend_SurfRstFunction*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Blend_SurfRstFunction Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Blend_SurfRstFunction((global::Blend_SurfRstFunction*)instance.ToPointer());
		}
	}
}
namespace NativeHandles
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Owns or borrows one native Bnd_Box2d pointer. When DeleteOnFinalize is true, disposing the
	/// object frees the native box; when it is false, the pointer is only dropped.
	/// </summary>
	public abstract class Box2dNativeHandleBase : IDisposable, ICloneable
	{

		#region protected instance fields
		
		[System.Xml.Serialization.XmlIgnore]
		protected unsafe global::Bnd_Box2d* _NativeInstance;

		[System.Xml.Serialization.XmlIgnore]
		protected bool _DeleteOnFinalize;
		#endregion

		#region Constructors
		public unsafe Box2dNativeHandleBase(global::Bnd_Box2d* instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			this._NativeInstance = instance;
			this._DeleteOnFinalize = deleteOnFinalize;
		}

		public unsafe Box2dNativeHandleBase(global::Bnd_Box2d* instance): this(instance, true)
		{
		}
		#endregion

		#region Destructors
		private unsafe void InternalDispose()
		{
			if(!this.IsDisposed)
			{
				if (_DeleteOnFinalize)
				{
					DeleteInstance();
				}
				
				// After disposal the pointer is null and ownership is cleared, so a second call to
				// Dispose does nothing.
				_DeleteOnFinalize = false;
				_NativeInstance = null;
			}
		}
		#endregion

		#region public instance methods
		public unsafe void SetInstance(global::Bnd_Box2d* instance)
		{
			// The current instance is deleted before the new pointer is taken, only when this
			// wrapper owns it and the new pointer differs.
			if (_DeleteOnFinalize && instance != _NativeInstance) DeleteInstance();
			this._NativeInstance = instance;
		}
		#endregion
		
		#region public instance properties
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public unsafe IntPtr NativeInstancePtr
		{
			get
			{
				var ret = new IntPtr((void*)_NativeInstance);
				GC.KeepAlive(this);	// NativeInstancePtr
				return ret;
			}
			set
			{
				global::Bnd_Box2d* _tmpValue;
				var ptmpValue = value;
				if(ptmpValue == IntPtr.Zero)
				{
					_tmpValue = null;
				}
				else
				{
					_tmpValue = (global::Bnd_Box2d*)ptmpValue.ToPointer();
				}
				// Same as SetInstance: the old native box is freed, when this wrapper owns
				// it and the new pointer differs, before the new pointer is stored, and
				// assigning IntPtr.Zero leaves this object disposed.
				if (_DeleteOnFinalize && _tmpValue != _NativeInstance) DeleteInstance();
				this._NativeInstance = _tmpValue;
				GC.KeepAlive(this);	// NativeInstancePtr
			}
		}
		#endregion
		
		#region public static methods
		public static unsafe global::Bnd_Box2d* To(IntPtr intPtr)
		{
			if(intPtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Bnd_Box2d*)intPtr.ToPointer();
		}
		#endregion

		#region IDisposable members

		#region ICloneable members
		public virtual object Clone()
		{
			return null;
		}
		#endregion

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual bool IsNULL
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return IsDisposed;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual unsafe bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The object counts as disposed exactly when it no longer holds a native pointer.
				return (this == null || this._NativeInstance == null);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool DeleteOnFinalize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get{	return _DeleteOnFinalize;}
			[param: MarshalAs(UnmanagedType.U1)]
			set{	_DeleteOnFinalize = value;}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				GC.KeepAlive(this);
				return false;
			}
			if (this.GetType().IsInstanceOfType(obj))
			{
				GC.KeepAlive(this);
				// Two wrappers are equal when they wrap the same native address, even if they are
				// separate managed objects.
				return (this._NativeInstance == ((Box2dNativeHandleBase) obj)._NativeInstance);
			}
			return false;
		}

		public override unsafe int GetHashCode()
		{
			// The pointer is truncated to int, so on 64-bit two different boxes can share a hash
			// code; that is allowed, since Equals still compares the full pointers.
			return (int)this._NativeInstance;
		}
		
		protected virtual void DeleteInstance()
		{
			// The base class has no way to free the native box; subclasses must override this
			// method, or SetInstance and disposal will throw.
			throw new Exception("必须自己实现销毁内存!");
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			InternalDispose();
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		~Box2dNativeHandleBase()
		{
			Dispose(false);
		}
		#endregion
		
		public enum InitMode : int
		{
			Uninitialized = 0,
		}
	}
}

namespace NativeHandles
{
	using System;
	using System.Runtime.InteropServices;

	public abstract partial class Box2dHandleBase : Box2dNativeHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			var tmpPointer = this._NativeInstance;
			// This null check makes deletion safe to call twice, and the pointer is cleared right
			// after the native release.
			if(tmpPointer != null)
			{
				Module1.bpiv((void*)tmpPointer);
				this._NativeInstance = null;
			}
		}
	}
}

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	using NativeHandles;


	/// <summary>
	///A Box in 2D space with a gap and some flags:
	///  - Flag Void shows if a Box has been initialized either by its constructor or by method SetVoid;
	///  - Flags xmin, xmax, ymin, ymax correspond to the four sides of the box to show if any
	///    of them is either open (i.e. extends to infinity) or not.
	/// </summary>
	public partial class Bnd_Box2d : NativeHandles.Box2dHandleBase
	{
		/// <summary>
		/// Gap is a double at byte 32, and the flag word is an int at byte 40. Bit 1 is void; bits
		/// 2, 4, 8 and 16 mark sides open at Xmin, Xmax, Ymin and Ymax.
		/// </summary>
		private const int GapOffset = 32;
		private const int FlagsOffset = 40;

		public static new unsafe global::Bnd_Box2d* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Bnd_Box2d*)instancePtr.ToPointer();
		}

		public static unsafe Bnd_Box2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Bnd_Box2d((global::Bnd_Box2d*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Bnd_Box2d Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Bnd_Box2d((global::Bnd_Box2d*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone wraps the same native box without making a copy of it.
			return new Bnd_Box2d(NativeInstance, false);
		}

		/// <summary>
		/// Make the box infinite.
		/// </summary>
		public unsafe void SetWhole()
		{
			var _ffsc_instance = NativeInstance;
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = 30;
			GC.KeepAlive(this);
		}

		/// <summary>
		///Clear constructed box by setting it void.
		/// </summary>
		public unsafe void SetVoid()
		{
			var _ffsc_instance = NativeInstance;
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = 1;
			*(double*)((byte*)_ffsc_instance + GapOffset) = 0;
			GC.KeepAlive(this);
		}

		/// <summary>
		///Sets the box void, then adds the point thePnt and the direction theDir.
		/// </summary>
		public unsafe void Set(Occt.gp_Pnt2d thePnt, Occt.gp_Dir2d theDir)
		{
			var _ffsc_instance = NativeInstance;
			var _ffsc_thePnt = Module1._ToCPP(thePnt);
			var _ffsc_theDir = Module1._ToCPP(theDir);
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = 1;
			*(double*)((byte*)_ffsc_instance + GapOffset) = 0;
			Module1.asvo(_ffsc_instance, _ffsc_thePnt);
			Module1.asvo(_ffsc_instance, _ffsc_theDir);
			GC.KeepAlive(this);
		}

		/// <summary>
		///Sets the box void, then adds the point thePnt.
		/// </summary>
		public unsafe void Set(Occt.gp_Pnt2d thePnt)
		{
			var _ffsc_instance = NativeInstance;
			var _ffsc_thePnt = Module1._ToCPP(thePnt);
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = 1;
			*(double*)((byte*)_ffsc_instance + GapOffset) = 0;
			Module1.asvo(_ffsc_instance, _ffsc_thePnt);
			GC.KeepAlive(this);
		}

		/// <summary>
		///Enlarge the box, if necessary, so that the given point becomes located inside the box (or on one of the faces of the box).
		/// </summary>
		public unsafe void Update(double X, double Y)
		{
			Module1.brna(NativeInstance, X, Y);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Enlarges the box, if necessary, so that it contains the given bounds.
		/// </summary>
		public unsafe void Update(double aXmin, double aYmin, double aXmax, double aYmax)
		{
			Module1.brna(NativeInstance, aXmin, aYmin, aXmax, aYmax);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the gap of the box.
		///  The gap is a void margin around the box defined to
		///  take into account approximations and uncertainties due to
		///  geometric processing.
		/// </summary>
		public unsafe double Gap
		{
			get
			{
				var ret = *(double*)((byte*)NativeInstance + GapOffset);
				GC.KeepAlive(this);
				return ret;
			}
			set
			{
				*(double*)((byte*)NativeInstance + GapOffset) = value;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Enlarges the gap of this box to the absolute value of the given tolerance, if that is larger.
		/// </summary>
		public unsafe void Enlarge(double theTol)
		{
			// The absolute value of the tolerance is taken, so -0.5 and 0.5 give the same result,
			// and the gap only ever grows: with a gap of 1.0, Enlarge(0.5) changes nothing.
			var tol = theTol<0? -theTol : theTol;
			var _ffsc_instance = NativeInstance;
			// A strict comparison means an equal tolerance leaves the stored gap unchanged.
			if(*(double*)((byte*)_ffsc_instance + GapOffset) < tol)
			{
				*(double*)((byte*)_ffsc_instance + GapOffset) = tol;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		///Enlarge the box in order the "minimal" part
		///  of the closing of the box is void if the box is not already closed.
		/// </summary>
		public unsafe void OpenXmin()
		{
			var _ffsc_instance = NativeInstance;
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = *(int*)((byte*)_ffsc_instance + FlagsOffset) | 2;
			GC.KeepAlive(this);
		}

		/// <summary>
		///Enlarge the box in order the "maximal" part
		///  of the closing of the box is void if the box is not already closed.
		/// </summary>
		public unsafe void OpenXmax()
		{
			var _ffsc_instance = NativeInstance;
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = *(int*)((byte*)_ffsc_instance + FlagsOffset) | 4;
			GC.KeepAlive(this);
		}

		/// <summary>
		///Enlarge the box in order the "minimal" part
		///  of the closing of the box is void if the box is not already closed.
		/// </summary>
		public unsafe void OpenYmin()
		{
			var _ffsc_instance = NativeInstance;
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = *(int*)((byte*)_ffsc_instance + FlagsOffset) | 8;
			GC.KeepAlive(this);
		}

		/// <summary>
		///Enlarge the box in order the "maximal" part
		///  of the closing of the box is void if the box is not already closed.
		/// </summary>
		public unsafe void OpenYmax()
		{
			var _ffsc_instance = NativeInstance;
			*(int*)((byte*)_ffsc_instance + FlagsOffset) = *(int*)((byte*)_ffsc_instance + FlagsOffset) | 16;
			GC.KeepAlive(this);
		}

		/// <summary>
		///Returns the flags which are true when the corresponding part
		///  of the closing of the box has been set to void by a
		///  method causing the limitation of some parts of the box.
		/// </summary>
		public unsafe bool IsOpenXmin
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// Xmin is bit 1 (value 2) of the flag word; with flags 6, (6 >> 1) & 1 = 1, so
				// this reads true.
				var ret = (*(int*)((byte*)NativeInstance + FlagsOffset) >> 1) & 1;
				GC.KeepAlive(this);
				return ret == 1;
			}
		}

		/// <summary>
		///Returns the flags which are true when the corresponding part
		///  of the closing of the box has been set to void by a
		///  method causing the limitation of some parts of the box.
		/// </summary>
		public unsafe bool IsOpenXmax
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// Xmax is bit 2 (value 4); with flags 6, (6 >> 2) & 1 = 1, so this also reads
				// true.
				var ret = (*(int*)((byte*)NativeInstance + FlagsOffset) >> 2) & 1;
				GC.KeepAlive(this);
				return ret == 1;
			}
		}

		/// <summary>
		///Returns the flags which are true when the corresponding part
		///  of the closing of the box has been set to void by a
		///  method causing the limitation of some parts of the box.
		/// </summary>
		public unsafe bool IsOpenYmin
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// Ymin is bit 3 (value 8), matching the value set by OpenYmin.
				var ret = (*(int*)((byte*)NativeInstance + FlagsOffset) >> 3) & 1;
				GC.KeepAlive(this);
				return ret == 1;
			}
		}

		/// <summary>
		///Returns the flags which are true when the corresponding part
		///  of the closing of the box has been set to void by a
		///  method causing the limitation of some parts of the box.
		/// </summary>
		public unsafe bool IsOpenYmax
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// Ymax is bit 4 (value 16), matching the value set by OpenYmax.
				var ret = (*(int*)((byte*)NativeInstance + FlagsOffset) >> 4) & 1;
				GC.KeepAlive(this);
				return ret == 1;
			}
		}

		/// <summary>
		/// Returns True if the box is whole.
		/// </summary>
		public unsafe bool IsWhole
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// All four open bits must be set; the void bit is masked off, so a word of 31
				// (void plus all four sides open) still reads as whole.
				var ret = (*(int*)((byte*)NativeInstance + FlagsOffset) & 30) == 30;
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Returns True if the box is void.
		/// </summary>
		public unsafe bool IsVoid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				// Only the lowest bit counts as void; the open-side bits do not affect this
				// result.
				var ret = (*(int*)((byte*)NativeInstance + FlagsOffset) & 1);
				GC.KeepAlive(this);
				return ret == 1;
			}
		}

		/// <summary>
		///Extends the box infinitely in the direction D.
		/// </summary>
		public unsafe void Add(Occt.gp_Dir2d D)
		{
			var _ffsc_instance = NativeInstance;
			var _ffsc_D = Module1._ToCPP(D);
			Module1.asvo(_ffsc_instance, _ffsc_D);
			GC.KeepAlive(this);
		}

		/// <summary>
		///Adds the point thePnt to the box, then extends the box infinitely in the direction theDir.
		/// </summary>
		public unsafe void Add(Occt.gp_Pnt2d thePnt, Occt.gp_Dir2d theDir)
		{
			var _ffsc_instance = NativeInstance;
			var _ffsc_thePnt = Module1._ToCPP(thePnt);
			var _ffsc_theDir = Module1._ToCPP(theDir);
			Module1.asvo(_ffsc_instance, _ffsc_thePnt);
			Module1.asvo(_ffsc_instance, _ffsc_theDir);
			GC.KeepAlive(this);
		}

		public unsafe void Add(Occt.gp_Pnt2d thePnt)
		{
			var _ffsc_instance = NativeInstance;
			var _ffsc_thePnt = Module1._ToCPP(thePnt);
			Module1.asvo(_ffsc_instance, _ffsc_thePnt);
			GC.KeepAlive(this);
		}

		/// <summary>
		///Merges the Other box into current box.
		/// </summary>
		public unsafe void Add(Occt.Bnd_Box2d Other)
		{
			var _ffsc_instance = NativeInstance;
			// Other is checked before its native pointer is read, so a null box throws
			// NullReferenceException instead of passing a null pointer to native code.
			if (object.ReferenceEquals(Other, null))
			{
				throw new NullReferenceException();
			}
			var _ffsc_Other = Other.NativeInstance;
			Module1.asvo(_ffsc_instance, _ffsc_Other);
			GC.KeepAlive(this);
		}

		/// <summary>
		///Returns True if the Other box is outside this box.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(Occt.Bnd_Box2d Other)
		{
			var _ffsc_instance = NativeInstance;
			if (object.ReferenceEquals(Other, null))
			{
				throw new NullReferenceException();
			}
			var _ffsc_Other = Other.NativeInstance;
			var ret = Module1.brmy(_ffsc_instance, _ffsc_Other);
			GC.KeepAlive(this);
			return ret;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOut(Occt.gp_Pnt2d P)
		{
			var _ffsc_instance = NativeInstance;
			var _ffsc_P = Module1._ToCPP(P);
			var ret = Module1.brmy(_ffsc_instance, _ffsc_P);
			GC.KeepAlive(this);
			return ret;
		}

		/// <summary>
		///Dumps the content of me into the stream
		/// </summary>
		public unsafe void Dump()
		{
			Module1.brmx(NativeInstance);
			GC.KeepAlive(this);
		}

		/// <summary>
		///Square diagonal value of box.
		/// </summary>
		public unsafe double SquareExtent
		{
			get 
			{
				var ret = Module1.asry(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}

	}
}
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Bounding box computation for 2d curves from Adaptor2d.
	/// </summary>
	public sealed class BndLib_Add2dCurve
	{
		/// <summary>
		///Added 2D bounding box of curve C. The 2d curve is sampled by desired
		/// parameter to compute extrema of curve located inside [U1, U2]
		///  interval.
		/// </summary>
		public static unsafe void Add(Occt.Adaptor2d_Curve2d C, double U1, double U2, double Tol, out Occt.Bnd_Box2d B)
		{
			// B is always a new, freshly constructed box, so any box the caller held is not added
			// to; the result holds only this curve's bounds.
			B = new Occt.Bnd_Box2d();
			{
				var __B_tmp = B;
				if (object.ReferenceEquals(__B_tmp, null))
				{
					throw new NullReferenceException();
				}
				global::Bnd_Box2d* _ffsc_B = __B_tmp.NativeInstance;
				Module1.brln(Module1._ToCPP(C), U1, U2, Tol, _ffsc_B);
			}
		}

		/// <summary>
		///Added 2D bounding box of curve C. The 2d curve is sampled by desired
		///  parameter to compute extrema on the whole curve. Curve bounds are used to define sampling interval.
		///  Bug: If BSpline curve has multiplicity order (knot with the same value
		///  appeared degree times) - segmentation fault has appeared.
		///  segmentation fault could appear.
		///  see issue 22755. Use BSpline curve segmentation before computation.
		/// </summary>
		public static unsafe void Add(Occt.Adaptor2d_Curve2d C, double Tol, out Occt.Bnd_Box2d B)
		{
			B = new Occt.Bnd_Box2d();
			{
				var __B_tmp = B;
				if (object.ReferenceEquals(__B_tmp, null))
				{
					throw new NullReferenceException();
				}
				global::Bnd_Box2d* _ffsc_B = __B_tmp.NativeInstance;
				Module1.brln(Module1._ToCPP(C), Tol, _ffsc_B);
			}
		}

	}
}
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Bounding box computation for 3d curves from Adaptor3d.
	/// </summary>
	public sealed class BndLib_Add3dCurve
	{
		/// <summary>
		///Added 3D bounding box of curve C. The 3d curve is sampled by desired
		/// parameter to compute extrema of curve located inside [U1, U2] interval.
		/// </summary>
		public static unsafe void Add(Occt.Adaptor3d_Curve C, double U1, double U2, double Tol, out Occt.Bnd_Box B)
		{
			// A new box is created for every call, so the result never accumulates results from
			// earlier calls.
			B = new Occt.Bnd_Box();
			global::Bnd_Box* _ffsc_B = Module1._ToCPP(B);
			Module1.brlq(Module1._ToCPP(C), U1, U2, Tol, _ffsc_B);
		}

		/// <summary>
		///Added 3D bounding box of curve C. The 3d curve is sampled by desired
		///  parameter to compute extrema on the whole curve. Curve bounds are used to define sampling interval.
		///  Bug: If BSpline curve has multiplicity order (knot with the same value
		///  appeared degree times) - segmentation fault has appeared.
		///  segmentation fault could appear.
		///  see issue 22755. Use BSpline curve segmentation before computation.
		/// </summary>
		public static unsafe void Add(Occt.Adaptor3d_Curve C, double Tol, out Occt.Bnd_Box B)
		{
			B = new Occt.Bnd_Box();
			global::Bnd_Box* _ffsc_B = Module1._ToCPP(B);
			Module1.brlq(Module1._ToCPP(C), Tol, _ffsc_B);
		}

		/// <summary>
		///Added 3D bounding box of curve C. The 3d curve is computed
		///  by evaluator and optimization is applied in attempt to make bounding box tight.
		///  For line curves the exact bounding box is computed.
		///  The optimization could consume more time but produces less box.
		///  Optimization could be meaningful in the following use cases:
		///  a) computation is performed one time (on-the-fly)
		///  b) curve evaluator is optimized
		/// </summary>
		public static unsafe void AddOptimal(Occt.Adaptor3d_Curve C, double U1, double U2, double Tol, out Occt.Bnd_Box B)
		{
			B = new Occt.Bnd_Box();
			global::Bnd_Box* _ffsc_B = Module1._ToCPP(B);
			Module1.brlp(Module1._ToCPP(C), U1, U2, Tol, _ffsc_B);
		}

		/// <summary>
		/// see AddOptimal(C, U1, U2, Tol, B)
		/// 
		///  The whole curve is used.
		/// </summary>
		public static unsafe void AddOptimal(Occt.Adaptor3d_Curve C, double Tol, out Occt.Bnd_Box B)
		{
			B = new Occt.Bnd_Box();
			global::Bnd_Box* _ffsc_B = Module1._ToCPP(B);
			Module1.brlp(Module1._ToCPP(C), Tol, _ffsc_B);
		}

		/// <summary>
		///Enlarges box with bounding box of curve.
		///  Extreme points of curve are computed using method for general curve approximated segments.
		/// </summary>
		public static unsafe void AddGenCurv(Occt.Adaptor3d_Curve C, double UMin, double UMax, double Tol, out Occt.Bnd_Box B)
		{
			B = new Occt.Bnd_Box();
			global::Bnd_Box* _ffsc_B = Module1._ToCPP(B);
			Module1.brlo(Module1._ToCPP(C), UMin, UMax, Tol, _ffsc_B);
		}

	}
}
