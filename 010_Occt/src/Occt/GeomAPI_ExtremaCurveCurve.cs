/*
 * Exposes the results held by a native curve-curve extrema object. Each member passes
 * NativeInstance to a Module1 function and then calls GC.KeepAlive, so the wrapper stays alive for
 * the whole call. Point queries create two new gp_Pnt values and hand the native call pointers
 * obtained from them through _ToCPP. Cast and To turn a raw IntPtr into a wrapper or typed
 * pointer, mapping zero to null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class GeomAPI_ExtremaCurveCurve : CurveCurveExtremaBase
	{
		/// <summary>
		/// Zero maps to a null pointer; other values are reinterpreted unchecked.
		/// </summary>
		[CLSCompliant(false)]
		
		public static unsafe global::GeomAPI_ExtremaCurveCurve* To(IntPtr instancePtr)
		{
			if (instancePtr.Equals((object) IntPtr.Zero))
				return (global::GeomAPI_ExtremaCurveCurve*) 0;
			return (global::GeomAPI_ExtremaCurveCurve*) instancePtr.ToPointer();
		}
		
		/// <summary>
		/// Returns null for IntPtr.Zero instead of a wrapper over null; deleteOnFinalize is handed
		/// to the constructor unchanged.
		/// </summary>
		public static unsafe GeomAPI_ExtremaCurveCurve Cast([CLSCompliant(false)] IntPtr instance, [MarshalAs(UnmanagedType.U1)]  bool deleteOnFinalize)
		{
			if (instance.Equals((object) IntPtr.Zero))
				return (GeomAPI_ExtremaCurveCurve) null;
			return new GeomAPI_ExtremaCurveCurve((global::GeomAPI_ExtremaCurveCurve*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe GeomAPI_ExtremaCurveCurve Cast([CLSCompliant(false)] IntPtr instance)
		{
			if (instance.Equals((object) IntPtr.Zero))
				return (GeomAPI_ExtremaCurveCurve) null;
			return new GeomAPI_ExtremaCurveCurve((global::GeomAPI_ExtremaCurveCurve*) instance.ToPointer());
		}

        /// <summary>
        /// Count of extrema as reported by native bwgy.
        /// </summary>
        public unsafe int NbExtrema
        {
            get
            {
                int cref = Occt.Module1.bwgy(this.NativeInstance);
                GC.KeepAlive((this));
                return cref;
            }
        }

        
        /// <summary>
        /// Index selects one extremum and is passed to bwgu unchecked; the two out points are new
        /// objects on each call.
        /// </summary>
        public unsafe void Points(int Index, out gp_Pnt P1, out gp_Pnt P2)
        {
            P1 = new gp_Pnt();
            P2 = new gp_Pnt();
            global::gp_Pnt* ptr2 = global::Occt.Module1._ToCPP((gp_Pnt)(P1));
            global::gp_Pnt* nPtr = global::Occt.Module1._ToCPP((gp_Pnt)(P2));
            Module1.bwgu((this).NativeInstance,(Index),(ptr2),(nPtr));
            GC.KeepAlive((this));
        }

        
        /// <summary>
        /// Index goes to bwgs unchecked; the distance comes straight back.
        /// </summary>
        public unsafe double Distance(int Index)
        {
            double num = Occt.Module1.bwgs(this.NativeInstance,(Index));
            GC.KeepAlive((this));
            return num;
        }
        
        public unsafe void NearestPoints(out gp_Pnt P1, out gp_Pnt P2)
        {
            P1 = new gp_Pnt();
            P2 = new gp_Pnt();
            global::gp_Pnt* ptr2 = global::Occt.Module1._ToCPP((gp_Pnt)(P1));
            global::gp_Pnt* nPtr = global::Occt.Module1._ToCPP((gp_Pnt)(P2));
            Module1.bwgr((this).NativeInstance,(ptr2),(nPtr));
            GC.KeepAlive((this));
        }

        public unsafe double LowerDistance
        {
            get
            {
                double cref = Occt.Module1.bwgx(this.NativeInstance);
                GC.KeepAlive((this));
                return cref;
            }
        }

        /// <summary>
        /// Returns the native bool from bwgp, marshalled as one byte, alongside the two points.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool TotalNearestPoints(out gp_Pnt P1, out gp_Pnt P2)
        {
            P1 = new gp_Pnt();
            P2 = new gp_Pnt();
            global::gp_Pnt* ptr2 = global::Occt.Module1._ToCPP((gp_Pnt)(P1));
            global::gp_Pnt* nPtr = global::Occt.Module1._ToCPP((gp_Pnt)(P2));
            bool cref = Occt.Module1.bwgp((this).NativeInstance,(ptr2),(nPtr));
            GC.KeepAlive((this));
            return cref;
        }

        /// <summary>
        /// Read straight from native bwgw on each access.
        /// </summary>
        public unsafe double TotalLowerDistance
        {
            get
            {
                double cref = Occt.Module1.bwgw(this.NativeInstance);
                GC.KeepAlive((this));
                return cref;
            }
        }
    }
}
