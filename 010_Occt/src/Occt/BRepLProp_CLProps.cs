using Occt;
using System;
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Describes functions for computing the local
	/// properties of a point located on a Curve.     
	/// The Local Properties are:
	/// - the tangent, accessed by the method D1,
	/// - the curvature (first) accessed by the method D2,
	/// - the curvature (second) accessed by the method D3.
	/// The accuracy of the computation depends on
	/// the derivatives computed by the Curve.
	/// </summary>
	public partial class BRepLProp_CLProps : NativeHandles.CurvePropsBase
	{
		public static unsafe global::BRepLProp_CLProps* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::BRepLProp_CLProps*)instancePtr.ToPointer();
		}
		/// <summary>
		/// deleteOnFinalize decides whether this wrapper frees the native instance on dispose or
		/// finalization.
		/// </summary>
		public static unsafe BRepLProp_CLProps Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			// A zero handle yields null rather than a wrapper around a null pointer.
			return new BRepLProp_CLProps((global::BRepLProp_CLProps*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe BRepLProp_CLProps Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new BRepLProp_CLProps((global::BRepLProp_CLProps*)instance.ToPointer());
		}
        
        /// <summary>
        /// The clone wraps the same native instance without owning it, so disposing this
        /// wrapper frees memory the clone still points to.
        /// </summary>
        public override unsafe object Clone()
		{
			return new BRepLProp_CLProps(NativeInstance, false);
		}


		/// <summary>
		/// Sets the parameter U where the properties will be
		/// computed.
		/// </summary>
		public unsafe void SetParameter(double U)
		{
			global::BRepLProp_CLProps* inst0 = NativeInstance;

			double arg0 = U;

			Module1.btrx(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the Curve used to compute the local properties.
		/// This Curve must be same that Curve used to initialize the
		/// algorithm.
		/// </summary>
		public unsafe void SetCurve(BRepAdaptor_Curve C)
		{
			global::BRepLProp_CLProps* inst0 = NativeInstance;

			global::BRepAdaptor_Curve* arg0;
			// A null curve is passed to the native side as a null pointer rather than rejected
			// here.
			if (object.ReferenceEquals(C, null))
			{
				arg0 = null;
			}
			else
			{
				arg0 = C.Transient;
			}
			Module1.btrw(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the point of the curve , which corresponds to  the parameter. 
		/// </summary>
		public unsafe gp_Pnt Value
		{
            get
            {
				global::BRepLProp_CLProps* inst0 = NativeInstance;

				 // The native point is converted into a managed value, so later parameter changes
				 // do not alter the returned point.
				 gp_Pnt ret =  Module1._ToNET(Module1.btsd(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the first derivative  which corresponds to the tangent vector.
		/// </summary>
		public unsafe gp_Vec D1
		{
            get
            {
				global::BRepLProp_CLProps* inst0 = NativeInstance;

				 gp_Vec ret =  Module1._ToNET(Module1.btsc(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the second derivative of the curve which corresponds  to the curvature vector .
		/// </summary>
		public unsafe gp_Vec D2
		{
            get
            {
				global::BRepLProp_CLProps* inst0 = NativeInstance;

				 gp_Vec ret =  Module1._ToNET(Module1.btsb(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns the third derivative of the curve which corresponds to the derivative of the  curvature vector .
		/// </summary>
		public unsafe gp_Vec D3
		{
            get
            {
				global::BRepLProp_CLProps* inst0 = NativeInstance;

				 gp_Vec ret =  Module1._ToNET(Module1.btsa(inst0));

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// Returns True if the tangent is defined,
		/// otherwise returns False.
		/// </summary>
		public unsafe bool IsTangentDefined
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				global::BRepLProp_CLProps* inst0 = NativeInstance;

				bool ret = Module1.btrz(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// If IsTangentDefined returns True then  computes the tangent vector <D> at the  point corresponding to the parameter U on the
		/// curve. otherwise, raises StdFail_UndefinedDerivative    exception. Warnings : Computed only in the case where the tangent
		/// is defined.
		/// </summary>
		public unsafe void Tangent(out gp_Dir D)
		{
			// A default direction is created only so that the out argument is assigned before the
			// native call writes into it.
			D = new gp_Dir();

			global::BRepLProp_CLProps* inst0 = NativeInstance;

			global::gp_Dir* arg0 = Module1._ToCPP(D);
			// This fails natively when the tangent is undefined, so callers check IsTangentDefined
			// first.
			Module1.btrv(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Computes the value of the  curvature. Result is in [0,PI].
		/// </summary>
		public unsafe double Curvature
		{
            get
            {
				// The value is recomputed at the current parameter on each read.
				global::BRepLProp_CLProps* inst0 = NativeInstance;

				double ret = Module1.btry(inst0);

				GC.KeepAlive(this);

				return ret;
			}
		}

		/// <summary>
		/// If Tangent_Defined returns True then  computes the normal vector <N> at the point  corresponding to the parameter U on
		/// the curve. otherwise, raises StdFail_UndefinedDerivative    exception. as the normal is defined in only the two cases(0)
		/// radius of curvature is not null (curvature is not null) (1) radius of curvature is infinite (curvature is null)
		/// first derivative is not zero and first derivative and second derivative are not collinear
		/// </summary>
		public unsafe void Normal(out gp_Dir N)
		{
			// A default direction is created only so that the out argument is assigned before the
			// native call writes into it.
			N = new gp_Dir();

			global::BRepLProp_CLProps* inst0 = NativeInstance;

			global::gp_Dir* arg0 = Module1._ToCPP(N);
			Module1.btru(inst0, arg0);

			GC.KeepAlive(this);
		}

		/// <summary>
		/// If the normal is defined  CentreOfCurvature  returns the
		/// center of curvature corresponding to the point of parameter U on the
		/// curve.
		/// An exception is raised if the  normal is not defined.
		/// </summary>
		public unsafe void CentreOfCurvature(out gp_Pnt P)
		{
			// A default point is created only so that the out argument is assigned before the
			// native call writes into it.
			P = new gp_Pnt();

			global::BRepLProp_CLProps* inst0 = NativeInstance;

			global::gp_Pnt* arg0 = Module1._ToCPP(P);
			// This fails natively when the normal is undefined.
			Module1.btrt(inst0, arg0);

			GC.KeepAlive(this);
		}
	}
	
}
