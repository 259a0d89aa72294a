/*
 * Wraps a native GeomPlate_CurveConstraint held through the Standard_Transient base. Each member
 * reads Transient and passes it, with its arguments, to one Module1 function. Scalar results come
 * back as returned, LPropSurf wraps its result in a new GeomLProp_SLProps, and D0, D1 and D2 hand
 * converted out parameters to the native side. DownCast resolves a pointer to the most specific
 * registered wrapper before falling back to this type, and GC.KeepAlive(this) after each native
 * call keeps the wrapper from being finalized while the call runs.
 */
using System;
using System.Reflection;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Description of GeomPlate_CurveConstraint.
	/// </summary>
#pragma warning disable 1591

	public partial class GeomPlate_CurveConstraint : Standard_Transient
	{
		// Constructor
		public unsafe GeomPlate_CurveConstraint(global::GeomPlate_CurveConstraint* instance)
        : base((global::Standard_Transient*)(instance))
        {
        }	

		// Constructor
		public GeomPlate_CurveConstraint(NativeInit.InitMode init)
        : base(init)
        {
        }	

		// Type descriptor
		public unsafe static Standard_Type type_descriptor
		{
			get {

				var __retval = Module1._ToNET(Module1.btdw());
  	
				return __retval;
			}
		}

		// Downcast
		public unsafe new static GeomPlate_CurveConstraint DownCast(global::GeomPlate_CurveConstraint* val)
		{
			if (val == null) {
				return null;
			}
			// For each type registered under this class in classTree.subclassMap, the code calls
			// its public static DownCast(IntPtr) by reflection. The first non-null result is
			// returned, and if none answers, a plain GeomPlate_CurveConstraint wraps the pointer.
			if (classTree.subclassMap.ContainsKey(typeof(GeomPlate_CurveConstraint)))
            {
                // 依次继承映射
                foreach (var type in classTree.subclassMap[typeof(GeomPlate_CurveConstraint)])
                {
                    object ret = type.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[] { (IntPtr)val });
                    if (ret != null)
                    {
						return (GeomPlate_CurveConstraint)ret;
                    }
                }
            }
			return new GeomPlate_CurveConstraint (val);
		}

		// Downcast ( 接收 IntPtr )
		public unsafe new static GeomPlate_CurveConstraint DownCast(IntPtr val)
		{
			// IntPtr.Zero turns into a null pointer, which the overload above returns as null.
			var value = DownCast((global::GeomPlate_CurveConstraint*)(val.ToPointer()));
			return value;
		}

		/// <summary>
		/// The getter and setter use separate Module1 functions, btdv and btdu, and the setter
		/// passes value on without any range check.
		/// </summary>
		public unsafe int Order
		{
			get {
				var ret = Transient;

				
				var __retval = Module1.btdv(ret);
				GC.KeepAlive(this);
				return __retval;
			}
			set {
				var ret = Transient;

				
				Module1.btdu(ret, value);
				
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Same pattern as Order: btdt reads and btds writes, with no check on the value.
		/// </summary>
		public unsafe int NbPoints
		{
			get {
				var ret = Transient;

				
				var __retval = Module1.btdt(ret);
				GC.KeepAlive(this);
				return __retval;
			}
			set {
				var ret = Transient;

				
				Module1.btds(ret, value);
				
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// G0Criterion, G1Criterion and G2Criterion differ only in which Module1 function receives
		/// the parameter U.
		/// </summary>
		public unsafe double G0Criterion(double U)
		{
			var __this = Transient;

			
			var __retval = Module1.bwrp( __this,  U);
			GC.KeepAlive(this);
			return __retval;
		}

		public unsafe double G1Criterion(double U)
		{
			var __this = Transient;

			
			var __retval = Module1.bwro( __this,  U);
			GC.KeepAlive(this);
			return __retval;
		}

		public unsafe double G2Criterion(double U)
		{
			var __this = Transient;

			
			var __retval = Module1.bwrn( __this,  U);
			GC.KeepAlive(this);
			return __retval;
		}

		/// <summary>
		/// FirstParameter, LastParameter and Length are read-only and come straight from btdr, btdq
		/// and btdp.
		/// </summary>
		public unsafe double FirstParameter
		{
			get {
				var ret = Transient;

				
				var __retval = Module1.btdr(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}

		public unsafe double LastParameter
		{
			get {
				var ret = Transient;

				
				var __retval = Module1.btdq(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}

		public unsafe double Length
		{
			get {
				var ret = Transient;

				
				var __retval = Module1.btdp(ret);
				GC.KeepAlive(this);
				return __retval;
			}
		}

		public unsafe GeomLProp_SLProps LPropSurf(double U)
		{
			var __this = Transient;

			
			// Each call builds a new GeomLProp_SLProps around the bwrm result, and that wrapper's
			// constructor decides whether it owns the pointer.
			var retval = new GeomLProp_SLProps(Module1.bwrm( __this,  U));
  	
			GC.KeepAlive(this);
			return retval;
		}

		public unsafe void D0(double U, out gp_Pnt P)
		{
		// P must be assigned before Module1._ToCPP(P) can read it, so it starts as a fresh gp_Pnt.
		// bwrl then receives U and the converted form.
		P = new gp_Pnt();
		unchecked {
			var __this = Transient;
			var P_conv = Module1._ToCPP(P);
			
			Module1.bwrl(__this,  U, P_conv);
		}
			GC.KeepAlive(this);
		}

		public unsafe void D1(double U, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2)
		{
			// For the same reason as in D0, all three out values start as fresh objects, and bwrk
			// receives them in the order P, V1, V2.
			P = new gp_Pnt();
			V1 = new gp_Vec();
			V2 = new gp_Vec();
		unchecked {
			var __this = Transient;
			var P_conv = Module1._ToCPP(P);
			var V1_conv = Module1._ToCPP(V1);
			var V2_conv = Module1._ToCPP(V2);
			
			Module1.bwrk(__this,  U, P_conv, V1_conv, V2_conv);
		}
			GC.KeepAlive(this);
		}

		public unsafe void D2
			(double U, out gp_Pnt P, out gp_Vec V1, out gp_Vec V2, out gp_Vec V3, out gp_Vec V4, 
				out gp_Vec V5)
		{
			// There are six out values here; bwrj receives P and then V1 through V5 in declaration
			// order.
			P = new gp_Pnt();
			V1 = new gp_Vec();
			V2 = new gp_Vec();
			V3 = new gp_Vec();
			V4 = new gp_Vec();
			V5 = new gp_Vec();
		unchecked {
			var __this = Transient;
			var P_conv = Module1._ToCPP(P);
			var V1_conv = Module1._ToCPP(V1);
			var V2_conv = Module1._ToCPP(V2);
			var V3_conv = Module1._ToCPP(V3);
			var V4_conv = Module1._ToCPP(V4);
			var V5_conv = Module1._ToCPP(V5);
			
			Module1.bwrj(__this,  U, P_conv, V1_conv, V2_conv, V3_conv, V4_conv, V5_conv);
		}
			GC.KeepAlive(this);
		}
	}
#pragma warning restore 1591
}
