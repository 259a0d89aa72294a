using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Occt
{
	public unsafe partial class IntAna2d_AnaIntersection : NativeHandles.OwnedAnaIntersectionHandle
	{
		/// <summary>
		/// A zero IntPtr maps to a null native pointer.
		/// </summary>
		public static new global::IntAna2d_AnaIntersection* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntAna2d_AnaIntersection*) instancePtr;
		}

		/// <summary>
		/// A zero pointer yields null, not an empty wrapper.
		/// </summary>
		public static IntAna2d_AnaIntersection Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IntAna2d_AnaIntersection((global::IntAna2d_AnaIntersection*) instance, deleteOnFinalize);
		}

		public static IntAna2d_AnaIntersection Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IntAna2d_AnaIntersection((global::IntAna2d_AnaIntersection*) instance);
		}

		public override object Clone()
		{
			// The clone wraps the same native pointer.
			return new IntAna2d_AnaIntersection(NativeInstance, false);
		}

		/// <summary>
		/// @brief Intersection between a hyperbola and a conic
		/// 
		/// @param [in] H hyperbola
		/// @param [in] C conic
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Hypr2d H, IntAna2d_Conic C)
		{
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			// A null conic is rejected before its native pointer is read; the curve argument is
			// converted without such a check.
			if (ReferenceEquals(C, null))
				throw new NullReferenceException();
			global::IntAna2d_Conic* native_a1 = C.NativeInstance;
			global::gp_Hypr2d* native_h = Module1._ToCPP(H);
			// Results are stored in this native object and read back through IsDone, NbPoints and
			// Point.
			Module1.bxyt(native, native_h, native_a1);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief Intersection between a parabola and a conic
		/// 
		/// @param [in] P parabola
		/// @param [in] C conic
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Parab2d P, IntAna2d_Conic C)
		{
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			if (ReferenceEquals(C, null))
				throw new NullReferenceException();
			global::IntAna2d_Conic* native_a1 = C.NativeInstance;
			global::gp_Parab2d* native_p = Module1._ToCPP(P);
			Module1.bxyt(native, native_p, native_a1);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief Intersection between an ellipse and a conic
		/// 
		/// @param [in] E ellipse
		/// @param [in] C conic
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Elips2d E, IntAna2d_Conic C)
		{
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			if (ReferenceEquals(C, null))
				throw new NullReferenceException();
			global::IntAna2d_Conic* native_a1 = C.NativeInstance;
			global::gp_Elips2d* native_e = Module1._ToCPP(E);
			Module1.bxyt(native, native_e, native_a1);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief Intersection between a Circ and a conic
		/// 
		/// @param [in] C circle
		/// @param [in] Co conic
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Circ2d C, IntAna2d_Conic Co)
		{
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			if (ReferenceEquals(Co, null))
				throw new NullReferenceException();
			global::IntAna2d_Conic* native_a1 = Co.NativeInstance;
			global::gp_Circ2d* native_c = Module1._ToCPP(C);
			Module1.bxyt(native, native_c, native_a1);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief Intersection between a line and a conic
		/// 
		/// @param [in] L line
		/// @param [in] C conic
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Lin2d L, IntAna2d_Conic C)
		{
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			if (ReferenceEquals(C, null))
				throw new NullReferenceException();
			global::IntAna2d_Conic* native_a1 = C.NativeInstance;
			global::gp_Lin2d* native_l = Module1._ToCPP(L);
			Module1.bxyt(native, native_l, native_a1);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief Intersection between a line and a circle
		/// 
		/// @param [in] L  line
		/// @param [in] C  circle
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Lin2d L, gp_Circ2d C)
		{
			// This overload and the two after it take no conic wrapper, so they have no null
			// check.
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			global::gp_Circ2d* native_c = Module1._ToCPP(C);
			global::gp_Lin2d* native_l = Module1._ToCPP(L);
			Module1.bxyt(native, native_l, native_c);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief Intersection between 2 circles
		/// 
		/// @param [in] C1 first circle
		/// @param [in] C2 second circle
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Circ2d C1, gp_Circ2d C2)
		{
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			global::gp_Circ2d* native_c2 = Module1._ToCPP(C2);
			global::gp_Circ2d* native_c1 = Module1._ToCPP(C1);
			Module1.bxyt(native, native_c1, native_c2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief Intersection between 2 lines
		/// 
		/// @param [in] L1 first  line
		/// @param [in] L2 second line
		/// 
		/// @return
		/// void
		/// </summary>
		public void Perform(gp_Lin2d L1, gp_Lin2d L2)
		{
			global::IntAna2d_AnaIntersection* native = NativeInstance;
			global::gp_Lin2d* native_l2 = Module1._ToCPP(L2);
			global::gp_Lin2d* native_l1 = Module1._ToCPP(L1);
			Module1.bxyt(native, native_l1, native_l2);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// @brief True if the intersection has succeeded.
		/// </summary>
		public bool IsDone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// IsDone is the first byte of the native object; any nonzero value means success.
				var ret_val = *(byte*) NativeInstance != 0;
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		/// <summary>
		/// @brief True if the intersection result is empty.
		/// </summary>
		public bool IsEmpty
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var ret_val = Module1.bxyo(NativeInstance);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		/// <summary>
		/// @brief True if elements of intersection are identical.
		/// </summary>
		public bool IdenticalElements
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var ret_val = Module1.bxyp(NativeInstance);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		/// <summary>
		/// @brief True if intersection elements are parallels
		/// </summary>
		public bool ParallelElements
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var ret_val = Module1.bxyq(NativeInstance);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		/// <summary>
		/// @brief Returns the number of intersection points.
		/// </summary>
		public int NbPoints
		{
			get
			{
				var ret_val = Module1.bxyr(NativeInstance);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		/// <summary>
		/// @brief Returns the intersection point of range N.
		/// 
		/// @param [in] N index
		/// 
		/// @return
		/// IntAna2d_IntPoint
		/// </summary>
		public IntAna2d_IntPoint Point(int N)
		{
			// The returned point wraps memory held by this intersection and does not delete it
			// when disposed or finalized.
			var ret_val = new IntAna2d_IntPoint(Module1.bxys(NativeInstance, N), false);
			GC.KeepAlive(this);
			return ret_val;
		}
	}
}
