using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Theses classe calculate the local
	/// definition of a surface at a point.
	/// The local definition is composed of :
	/// * a Normal at the point if it exists.
	/// * a tangent to the isoparametric curves in the U
	/// (u const) and V (v const) directions.
	/// * a mean Curvature, a gaussian curvature, principal
	/// curvatures and curvature directions when the normal is
	/// defined.
	/// </summary>
	public partial class BRepLProp_SLProps : NativeHandles.SurfacePropsBase
	{
		public static unsafe global::BRepLProp_SLProps* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLProp_SLProps*)instancePtr.ToPointer();
		}
		/// <summary>
		/// deleteOnFinalize decides whether this wrapper frees the native instance on dispose or
		/// finalization.
		/// </summary>
		public static unsafe BRepLProp_SLProps Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			// A zero handle yields null rather than a wrapper around a null pointer.
			return new BRepLProp_SLProps((global::BRepLProp_SLProps*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe BRepLProp_SLProps Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLProp_SLProps((global::BRepLProp_SLProps*)instance.ToPointer());
		}
        
        /// <summary>
        /// The clone wraps the same native instance without owning it, so disposing this
        /// wrapper frees memory the clone still points to.
        /// </summary>
        public override unsafe object Clone()
		{
			return new BRepLProp_SLProps(NativeInstance, false);
		}


		/// <summary>
		/// Sets the surface used to compute the local properties.
		/// 
		/// This surface must be same that surface used to
		/// initialize the algorithm.
		/// </summary>
		public unsafe void SetSurface(BRepAdaptor_Surface S)
		{
			global::BRepLProp_SLProps* inst0 = NativeInstance;

			global::BRepAdaptor_Surface* arg0;
			// A null surface is passed to the native side as a null pointer rather than rejected
			// here.
			if (object.ReferenceEquals(S, null))
			{
				arg0 = null;
			}
			else
			{
				arg0 = S.Transient;
			}
			Module1.btsq(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the parameters U,V where the
		/// local properties will be computed.
		/// </summary>
		public unsafe void SetParameters(double U, double V)
		{
			global::BRepLProp_SLProps* inst0 = NativeInstance;

			double arg0 = U;

			double arg1 = V;

			Module1.btsp(inst0, arg0, arg1);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the point of parameter U, V on the   current surface.
		/// </summary>
		public unsafe gp_Pnt Value
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				 // The native point is converted into a managed value, so later parameter changes
				 // do not alter the returned point.
				 gp_Pnt ret =  Module1._ToNET(Module1.bttg(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the  first derivative
		/// on the U parametric direction.
		/// </summary>
		public unsafe gp_Vec D1U
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				 // Each derivative is copied into a managed vector on every read.
				 gp_Vec ret =  Module1._ToNET(Module1.bttf(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the  first derivative
		/// on the V parametric direction.
		/// </summary>
		public unsafe gp_Vec D1V
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				 gp_Vec ret =  Module1._ToNET(Module1.btte(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the     second derivative
		/// in the U parametric direction.
		/// </summary>
		public unsafe gp_Vec D2U
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				 gp_Vec ret =  Module1._ToNET(Module1.bttd(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the     second derivative
		/// in the V parametric direction.
		/// </summary>
		public unsafe gp_Vec D2V
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				 gp_Vec ret =  Module1._ToNET(Module1.bttc(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the cross  derivative.
		/// this is a vector function of the U curvilinear abscissa of   the parametric curve along U const, at point (U,V).
		/// </summary>
		public unsafe gp_Vec DUV
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				 // The mixed derivative is copied into a managed vector on each read.
				 gp_Vec ret =  Module1._ToNET(Module1.bttb(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns True if the derivative  in U can be computed.
		/// </summary>
		public unsafe bool IsTangentUDefined
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				bool ret = Module1.btta(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Computes the tangent <D> at the      point on the   parametric U const curve.   Raised if Isundefined(Tangent).
		/// </summary>
		public unsafe void TangentU(out gp_Dir D)
		{
			// A default direction is created only so that the out argument is assigned before the
			// native call writes into it.
			D = new gp_Dir();

			global::BRepLProp_SLProps* inst0 = NativeInstance;

			global::gp_Dir* arg0 = Module1._ToCPP(D);
			// This fails natively unless IsTangentUDefined is true.
			Module1.btso(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns True if the derivative in V can be computed.
		/// </summary>
		public unsafe bool IsTangentVDefined
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				bool ret = Module1.btsz(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Computes the tangent <D> at the   point on the  parametric V const curve.   Raised if IsUndefined(Tangent).
		/// </summary>
		public unsafe void TangentV(out gp_Dir D)
		{
			// A default direction is created only so that the out argument is assigned before the
			// native call writes into it.
			D = new gp_Dir();

			global::BRepLProp_SLProps* inst0 = NativeInstance;

			global::gp_Dir* arg0 = Module1._ToCPP(D);
			// This fails natively unless IsTangentVDefined is true.
			Module1.btsn(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// If the normal is defined,  returns True. 
		/// Exceptions StdFail_NotDone if  one of the derivatives
		/// of the surface needed for the computation is not computed or null,
		///  or if  the surface is infinite.
		/// </summary>
		public unsafe bool IsNormalDefined
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				// Check this before reading Normal or any curvature property, since those fail
				// natively when the normal is undefined.
				bool ret = Module1.btsy(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the tangent and normal vectors of the surface at the current
		/// point.  The normal is returned only in the case of differential geometry (i.e. IsNormalDefined  is true)
		/// Exceptions StdFail_NotDone if the normal is not defined.
		/// </summary>
		public unsafe gp_Dir Normal
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				 // This fails natively when IsNormalDefined is false.
				 gp_Dir ret =  Module1._ToNET(Module1.btsx(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns true if the curvatures and the main directions
		/// are defined, otherwise returns false.
		/// Exceptions StdFail_NotDone if the normal is not defined.
		/// </summary>
		public unsafe bool IsCurvatureDefined
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				// Check this before reading IsUmbilic, the curvatures or CurvatureDirections.
				bool ret = Module1.btsw(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns True if the point is an umbilical point. 
		/// At such a point the curvatures in all directions are equal  (cf MaxCurvature).
		/// At such a point the principal curvature directions
		/// cannot be computed and the MaxCurvatureDir and
		/// MinCurvatureDir raise an exception.
		/// Exceptions StdFail_NotDone if curvature is not defined.
		/// </summary>
		public unsafe bool IsUmbilic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				// At an umbilical point CurvatureDirections fails, so check this before asking for
				// directions.
				bool ret = Module1.btsv(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the maximum curvature.
		/// </summary>
		public unsafe double MaxCurvature
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				// Check IsCurvatureDefined before reading this.
				double ret = Module1.btsu(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the minimum curvature.
		/// </summary>
		public unsafe double MinCurvature
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				// Check IsCurvatureDefined before reading this.
				double ret = Module1.btst(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the directions of maximum and minimum curvatures.
		/// </summary>
		public unsafe void CurvatureDirections(out gp_Dir MaxD, out gp_Dir MinD)
		{
			// Both outputs are assigned up front only because out parameters must be assigned
			// before the native call fills them.
			MaxD = new gp_Dir();
			MinD = new gp_Dir();

			global::BRepLProp_SLProps* inst0 = NativeInstance;

			global::gp_Dir* arg0 = Module1._ToCPP(MaxD);
			global::gp_Dir* arg1 = Module1._ToCPP(MinD);
			// This fails natively at umbilical points or where the curvature is undefined.
			Module1.btsm(inst0, arg0, arg1);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the mean curvature.
		/// </summary>
		public unsafe double MeanCurvature
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				// Check IsCurvatureDefined before reading this.
				double ret = Module1.btss(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the gaussian curvature.
		/// </summary>
		public unsafe double GaussianCurvature
		{
            get
            {
				global::BRepLProp_SLProps* inst0 = NativeInstance;

				// Check IsCurvatureDefined before reading this.
				double ret = Module1.btsr(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}
	}
	
}
