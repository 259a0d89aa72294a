/*
 * Exposes the results held by a native curve-surface extrema object. Every member passes
 * NativeInstance to a Module1 function and then calls GC.KeepAlive, so the wrapper stays reachable
 * during the call. Point queries build two new gp_Pnt values and pass native pointers obtained
 * from them with _ToCPP. Cast and To map IntPtr.Zero to null and reinterpret any other value.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
	public partial class GeomAPI_ExtremaCurveSurface : CurveSurfaceExtremaHandle
	{
		[CLSCompliant(false)]
		
		public static unsafe global::GeomAPI_ExtremaCurveSurface* To(IntPtr instancePtr)
		{
			if (instancePtr.Equals((object) IntPtr.Zero))
				return (global::GeomAPI_ExtremaCurveSurface*) 0;
			return (global::GeomAPI_ExtremaCurveSurface*) instancePtr.ToPointer();
		}
		
		/// <summary>
		/// A zero handle yields null rather than a wrapper; deleteOnFinalize is passed through to
		/// the constructor.
		/// </summary>
		public static unsafe GeomAPI_ExtremaCurveSurface Cast([CLSCompliant(false)] IntPtr instance, [MarshalAs(UnmanagedType.U1)]  bool deleteOnFinalize)
		{
			if (instance.Equals((object) IntPtr.Zero))
				return (GeomAPI_ExtremaCurveSurface) null;
			return new GeomAPI_ExtremaCurveSurface((global::GeomAPI_ExtremaCurveSurface*) instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe GeomAPI_ExtremaCurveSurface Cast([CLSCompliant(false)] IntPtr instance)
		{
			if (instance.Equals((object) IntPtr.Zero))
				return (GeomAPI_ExtremaCurveSurface) null;
			return new GeomAPI_ExtremaCurveSurface((global::GeomAPI_ExtremaCurveSurface*) instance.ToPointer());
		}

        /// <summary>
        /// Count of extrema from native bwhh, read each time.
        /// </summary>
        public unsafe int NbExtrema
        {
            get
            {
                int cref = Occt.Module1.bwhh(this.NativeInstance);
                GC.KeepAlive((this));
                return cref;
            }
        }

        
        /// <summary>
        /// Index goes to bwhe unchecked; both out points are freshly created on every call.
        /// </summary>
        public unsafe void Points(int Index, out gp_Pnt P1, out gp_Pnt P2)
        {
            P1 = new gp_Pnt();
            P2 = new gp_Pnt();
            global::gp_Pnt* ptr2 = global::Occt.Module1._ToCPP((gp_Pnt)(P1));
            global::gp_Pnt* nPtr = global::Occt.Module1._ToCPP((gp_Pnt)(P2));
            Module1.bwhe((this).NativeInstance,(Index),(ptr2),(nPtr));
            GC.KeepAlive((this));
        }

        
        /// <summary>
        /// Index goes to bwhc unchecked.
        /// </summary>
        public unsafe double Distance(int Index)
        {
            double num = Occt.Module1.bwhc(this.NativeInstance,(Index));
            GC.KeepAlive((this));
            return num;
        }
        
        /// <summary>
        /// Unlike Points, no index is taken; the pair comes from bwhb alone.
        /// </summary>
        public unsafe void NearestPoints(out gp_Pnt PC, out gp_Pnt PS)
        {
            PC = new gp_Pnt();
            PS = new gp_Pnt();
            global::gp_Pnt* ptr2 = global::Occt.Module1._ToCPP((gp_Pnt)(PC));
            global::gp_Pnt* nPtr = global::Occt.Module1._ToCPP((gp_Pnt)(PS));
            Module1.bwhb((this).NativeInstance,(ptr2),(nPtr));
            GC.KeepAlive((this));
        }

        /// <summary>
        /// Read from native bwhg on each access.
        /// </summary>
        public unsafe double LowerDistance
        {
            get
            {
                double cref = Occt.Module1.bwhg(this.NativeInstance);
                GC.KeepAlive((this));
                return cref;
            }
        }
    }
}
