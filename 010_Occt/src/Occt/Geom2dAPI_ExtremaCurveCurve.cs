/*
 * Exposes a native Geom2dAPI_ExtremaCurveCurve through ExtremaWrapper, whose base stores and
 * releases the pointer. To and the Cast overloads turn an IntPtr into a pointer or a wrapper,
 * giving null for IntPtr.Zero. The query members forward NativeInstance and any Index to Module1
 * functions: bvxk for the count, bvxi and bvxg per index, bvxf and bvxj for the nearest pair. Each
 * one calls GC.KeepAlive so the wrapper outlives the native call.
 */
using System;
using Occt;
using System.Xml.Serialization;

namespace Occt
{
	public partial class Geom2dAPI_ExtremaCurveCurve : NativeHandles.ExtremaWrapper
	{
		public static unsafe global::Geom2dAPI_ExtremaCurveCurve* To(IntPtr instancePtr)
		{
			bool flag = instancePtr == IntPtr.Zero;
			global::Geom2dAPI_ExtremaCurveCurve* result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (global::Geom2dAPI_ExtremaCurveCurve*)((void*)instancePtr);
			}
			return result;
		}

		/// <summary>
		/// IntPtr.Zero gives null; otherwise deleteOnFinalize decides whether the new wrapper
		/// releases the pointer.
		/// </summary>
		public static unsafe Geom2dAPI_ExtremaCurveCurve Cast(IntPtr instance, bool deleteOnFinalize)
		{
			bool flag = instance == IntPtr.Zero;
			Geom2dAPI_ExtremaCurveCurve result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new Geom2dAPI_ExtremaCurveCurve((global::Geom2dAPI_ExtremaCurveCurve*)((void*)instance), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe Geom2dAPI_ExtremaCurveCurve Cast(IntPtr instance)
		{
			bool flag = instance == IntPtr.Zero;
			Geom2dAPI_ExtremaCurveCurve result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = new Geom2dAPI_ExtremaCurveCurve((global::Geom2dAPI_ExtremaCurveCurve*)((void*)instance));
			}
			return result;
		}

		/// <summary>
		/// The clone shares one native pointer, so disposing this wrapper frees memory the
		/// clone still holds. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Geom2dAPI_ExtremaCurveCurve(NativeInstance, false);
		}

		public unsafe int NbExtrema
		{
			get
			{
				int result = Module1.bvxk(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Both out points are created first so _ToCPP has objects to convert; bvxi then receives
		/// P1's pointer before P2's. Index is passed through unchanged, with no range check here.
		/// </summary>
		public unsafe void Points(int Index, out gp_Pnt2d P1, out gp_Pnt2d P2)
		{
			P1 = new gp_Pnt2d();
			P2 = new gp_Pnt2d();
			global::Geom2dAPI_ExtremaCurveCurve* nativeInstance = NativeInstance;
			global::gp_Pnt2d* value = Module1._ToCPP(P2);
			global::gp_Pnt2d* value2 = Module1._ToCPP(P1);
			Module1.bvxi(nativeInstance, Index, value2, value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Index goes to bvxg unchanged; this method does not check it against NbExtrema.
		/// </summary>
		public unsafe double Distance(int Index)
		{
			double result = Module1.bvxg(NativeInstance, Index);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// As in Points, fresh P1 and P2 are converted and passed to bvxf in P1, P2 order.
		/// </summary>
		public unsafe void NearestPoints(out gp_Pnt2d P1, out gp_Pnt2d P2)
		{
			P1 = new gp_Pnt2d();
			P2 = new gp_Pnt2d();
			global::Geom2dAPI_ExtremaCurveCurve* nativeInstance = NativeInstance;
			global::gp_Pnt2d* value = Module1._ToCPP(P2);
			global::gp_Pnt2d* value2 = Module1._ToCPP(P1);
			Module1.bvxf(nativeInstance, value2, value);
			GC.KeepAlive(this);
		}

		public unsafe double LowerDistance
		{
			get
			{
				double result = Module1.bvxj(NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe Extrema_ExtCC2d Extrema
		{
			get
			{
				// The pointer is taken eight bytes into this native object, so with NativeInstance
				// at 0x2000 the result wraps 0x2008. It addresses memory inside this object and is
				// usable only while this native instance exists.
				Extrema_ExtCC2d result = new Extrema_ExtCC2d((global::Extrema_ExtCC2d*)((byte*)NativeInstance + 8), false);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
