using System;

namespace Occt
{
	public partial class CPnts_AbscissaPoint : NativeHandles.AbscissaPointObjectBase
	{
		#region 静态方法
		public static unsafe global::CPnts_AbscissaPoint* To(System.IntPtr instancePtr)
		{
			if (instancePtr==System.IntPtr.Zero) 
			{
				return null;
			}
			// Zero maps to null; any other value is cast without checking the native type.
			return (global::CPnts_AbscissaPoint*)instancePtr.ToPointer();
		}
		public static unsafe CPnts_AbscissaPoint Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				// The caller chooses ownership: with deleteOnFinalize false the native object
				// outlives this wrapper.
				return new CPnts_AbscissaPoint((global::CPnts_AbscissaPoint*)instance.ToPointer(), deleteOnFinalize);
			}
		}
		public static unsafe CPnts_AbscissaPoint Cast(System.IntPtr instance)
		{
			if(instance==System.IntPtr.Zero) 
			{
				return null;
			}
			else
			{
				// The wrapper created here owns the pointer and frees it on dispose or finalize.
				return new CPnts_AbscissaPoint((global::CPnts_AbscissaPoint*)instance.ToPointer());
			}
		}
		#endregion 

		#region 方法
		public override unsafe object Clone()
		{
			// Shares the native pointer; only the original owns it, so the clone never frees it.
			return new CPnts_AbscissaPoint(this.NativeInstance, false);
		}

		/// <summary>
		/// Computes the curvilinear length of the 2D curve C between parametric values U1 and U2.
		/// </summary>
		public static unsafe double Length(Adaptor2d_Curve2d C, double U1, double U2, double Tol)
		{
			// A static call that needs no instance; C is converted for the native call each time,
			// and the length is measured between U1 and U2 to within Tol.
			return Module1._Length(Module1._ToCPP(C), U1, U2, Tol);
		}
		/// <summary>
		/// Computes the curvilinear length of the 3D curve C between parametric values U1 and U2.
		/// </summary>
		public static unsafe double Length(Adaptor3d_Curve C, double U1, double U2, double Tol)
		{
			return Module1._Length(Module1._ToCPP(C), U1, U2, Tol);
		}
		/// <summary>
		/// Computes the curvilinear length of the 2D curve C between parametric values U1 and U2.
		/// </summary>
		public static unsafe double Length(Adaptor2d_Curve2d C, double U1, double U2)
		{
			// Without Tol, the native default tolerance is used.
			return Module1._Length(Module1._ToCPP(C), U1, U2);
		}
		/// <summary>
		/// Computes the curvilinear length of the 3D curve C between parametric values U1 and U2.
		/// </summary>
		public static unsafe double Length(Adaptor3d_Curve C, double U1, double U2)
		{
			return Module1._Length(Module1._ToCPP(C), U1, U2);
		}
		/// <summary>
		/// Computes the total curvilinear length of curve c in the 2D space.
		/// </summary>
		public static unsafe double Length(Adaptor2d_Curve2d C, double Tol)
		{
			return Module1._Length(Module1._ToCPP(C), Tol);
		}
		/// <summary>
		/// Computes the total curvilinear length of curve c in the 3D space.
		/// </summary>
		public static unsafe double Length(Adaptor3d_Curve C, double Tol)
		{
			return Module1._Length(Module1._ToCPP(C), Tol);
		}
		/// <summary>
		/// Computes the total curvilinear length of curve c in the 2D space.
		/// </summary>
		public static unsafe double Length(Adaptor2d_Curve2d C)
		{
			// Measures from the curve's first to its last parameter.
			return Module1._Length(Module1._ToCPP(C));
		}
		/// <summary>
		/// Computes the total curvilinear length of curve c in the 3D space.
		/// </summary>
		public static unsafe double Length(Adaptor3d_Curve C)
		{
			return Module1._Length(Module1._ToCPP(C));
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 2d curve c between parametres u1 and u2.
		/// </summary>
		public unsafe  void Init(Adaptor2d_Curve2d C, double U1, double U2, double Tol)
		{
			// Init must run before Perform or AdvPerform, which read the curve and bounds stored
			// by Init.
			Module1._Init(NativeInstance, Module1._ToCPP(C), U1, U2, Tol);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 3d curve c between parametres u1 and u2.
		/// </summary>
		public unsafe  void Init(Adaptor3d_Curve C, double U1, double U2, double Tol)
		{
			Module1._Init(NativeInstance, Module1._ToCPP(C), U1, U2, Tol);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 2d curve c between the parametres u1 and u2.
		/// </summary>
		public unsafe  void Init(Adaptor2d_Curve2d C, double U1, double U2)
		{
			Module1._Init(NativeInstance, Module1._ToCPP(C), U1, U2);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 3d curve c between the parametres u1 and u2.
		/// </summary>
		public unsafe  void Init(Adaptor3d_Curve C, double U1, double U2)
		{
			Module1._Init(NativeInstance, Module1._ToCPP(C), U1, U2);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 2d curve c between its parameters Curve.FirstParameter() and Curve.LastParameter()
		/// </summary>
		public unsafe  void Init(Adaptor2d_Curve2d C, double Tol)
		{
			// The bounds are taken from the curve's own first and last parameters.
			Module1._Init(NativeInstance, Module1._ToCPP(C), Tol);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 3d curve c between its parameters Curve.FirstParameter() and Curve.LastParameter()
		/// </summary>
		public unsafe  void Init(Adaptor3d_Curve C, double Tol)
		{
			Module1._Init(NativeInstance, Module1._ToCPP(C), Tol);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 2d curve c between its parameters Curve.FirstParameter() and Curve.LastParameter()
		/// </summary>
		public unsafe  void Init(Adaptor2d_Curve2d C)
		{
			Module1._Init(NativeInstance, Module1._ToCPP(C));
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Initialize the computation of a curvilinear abscissa on the 3d curve c between its parameters Curve.FirstParameter() and Curve.LastParameter()
		/// </summary>
		public unsafe  void Init(Adaptor3d_Curve C)
		{
			Module1._Init(NativeInstance, Module1._ToCPP(C));
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Compute the parameter on the curve for a given curvilinear distance abscissa from the point of parameter u0.
		/// </summary>
		public unsafe void Perform(double Abscissa, double U0, double Ui, double Resolution)
		{
			// Ui is the starting guess for the search; the result is read back through the native
			// object.
			Module1._Perform(NativeInstance, Abscissa, U0, Ui, Resolution);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Compute the parameter on the curve for a given curvilinear distance abscissa from the point of parameter u0.
		/// </summary>
		public unsafe void Perform(double Abscissa, double U0, double Resolution)
		{
			// Without Ui, the native code picks its own starting guess.
			Module1._Perform(NativeInstance, Abscissa, U0, Resolution);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Compute the parameter on the curve for a given curvilinear distance abscissa from the point of parameter u0.
		/// </summary>
		public unsafe void AdvPerform(double Abscissa, double U0, double Ui, double Resolution)
		{
			// Same inputs as Perform with Ui, but it calls a separate native routine.
			Module1._AdvPerform(NativeInstance, Abscissa, U0, Ui, Resolution);
			GC.KeepAlive(this);
		}
		#endregion

		#region 属性
		#endregion 属性
	}

}
