/*
 * Wraps a native 2D circle whose axis frame sits at the start of the native object, with the
 * location as its first two doubles and the radius as a double at byte offset 48. Radius, Length,
 * Area, Scale and both Translate overloads read or write those offsets directly. Distance,
 * rotation, mirroring, transformation and axis changes forward to Module1 calls, with managed
 * points and axes converted through Module1._ToCPP.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using NativeHandles;
namespace Occt
{
	public partial class gp_Circ2d : NativeCircle2d
	{
		public static unsafe global::gp_Circ2d* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::gp_Circ2d*) instancePtr.ToPointer();
		}

		public static unsafe new gp_Circ2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero address gives null. Otherwise the flag decides whether the new wrapper owns
			// the pointer.
			return (instance == IntPtr.Zero) ? null : new gp_Circ2d((global::gp_Circ2d*) instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe new gp_Circ2d Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero) ? null : new gp_Circ2d((global::gp_Circ2d*) instance.ToPointer());
		}

		/// <summary>
		/// Shares the native pointer without owning it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new gp_Circ2d(NativeInstance, false);
		}

		public unsafe double Area
		{
			get 
			{
				double tmpRadius = Radius;
				// Computed as r·π·r from Radius; a radius of 2 gives about 12.566.
				var ret = tmpRadius * 3.141592653589793 * tmpRadius;
				GC.KeepAlive (this);
				return ret;
			}
		}

		/// <param name="Standard_Real LinearTolerance"></param>
		/// <param name="gp_Pnt2d P"></param>
		/// <param name="Standard_Boolean Contains()"></param>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Contains(gp_Pnt2d P, double LinearTolerance)
		{
			var thisObj = NativeInstance;
			var p = Module1._ToCPP(P);
			// Uses the same native distance call as Distance. A point whose distance equals
			// LinearTolerance counts as contained, so distance 0.01 with tolerance 0.01 gives
			// true.
			var ret = Module1.bheg(thisObj, p) <= LinearTolerance ? 1 : 0;
			GC.KeepAlive(this);
			return ret != 0;
		}
		
		/// <param name="gp_Pnt2d P"></param>
		/// <param name="Standard_Real Distance()"></param>
		public unsafe double Distance(gp_Pnt2d P)
		{
			var thisObj = NativeInstance;
			double ret;
			var other0 = Module1._ToCPP(P);
			ret = Module1.bheg(thisObj, other0);
			GC.KeepAlive(this);
			return ret;
		}

		/// <param name="gp_Pnt2d P"></param>
		/// <param name="Standard_Real SquareDistance()"></param>
		public unsafe double SquareDistance(gp_Pnt2d P)
		{
			var thisObj = NativeInstance;
			double ret;
			var other0 = Module1._ToCPP(P);
			ret = Module1.bheh(thisObj, other0);
			GC.KeepAlive(this);
			return ret;
		}

		public unsafe double Length
		{
			get 
			{
				// Circumference 2πr from the radius slot; a radius of 1 gives about 6.283.
				var ret = *(double*)((byte*)NativeInstance + 48) * 6.283185307179586;
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe gp_Pnt2d Location
		{
			get 
			{
				// Reinterprets the start of the circle as a gp_Pnt2d, because the location lies at
				// offset 0.
				var ret = Module1._ToNET((global::gp_Pnt2d*)NativeInstance, false);
				GC.KeepAlive (this);
				return ret;
			}
		}
		
		public unsafe double Radius
		{
			get 
			{
				var ret = *(double*)((byte*)NativeInstance + 48);
				GC.KeepAlive (this);
				return ret;
			}
			set 
			{
				var thisObj = NativeInstance;
				// Reads go straight to offset 48, but writes pass through Module1.bpfb.
				Module1.bpfb(thisObj, value);
				GC.KeepAlive (this);
			}
		}
		
		public unsafe gp_Ax22d Axis
		{
			get 
			{
				// Axis and Position both view the circle's start as its gp_Ax22d frame.
				var ret = Module1._ToNET((global::gp_Ax22d*)NativeInstance, false);
				GC.KeepAlive (this);
				return ret;
			}
		} 

		public unsafe gp_Ax22d Position
		{
			get 
			{
				var ret = Module1._ToNET((global::gp_Ax22d*)NativeInstance, false);
				GC.KeepAlive (this);
				return ret;
			}
		}

		public unsafe gp_Ax2d XAxis
		{
			set 
			{
				var thisObj = NativeInstance;
				var t = Module1._ToCPP(value);
				Module1.aogp((global::gp_Ax22d*)thisObj, t);
				GC.KeepAlive (this);
			}
		}

		public unsafe gp_Ax2d YAxis
		{
			set 
			{
				var thisObj = NativeInstance;
				var t = Module1._ToCPP(value);
				Module1.aogq((global::gp_Ax22d*)thisObj, t);
				GC.KeepAlive (this);
			}
		}

		/// <param name="void Reverse()"></param>
		public unsafe void Reverse()
		{
			var thisObj = NativeInstance;
			Module1.bhef(thisObj);
			GC.KeepAlive(this);
		}
		
		/// <param name="Standard_Boolean IsDirect()"></param>
		public unsafe bool IsDirect
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				var ret = Module1.aogs(NativeInstance);
				GC.KeepAlive(this);
				return ret;
			}
		}
		
		/// <param name="gp_Ax2d A"></param>
		/// <param name="void Mirror()"></param>
		public unsafe void Mirror(gp_Ax2d A)
		{
			var thisObj = NativeInstance;
			var a0 = Module1._ToCPP(A);
			Module1.byxd(thisObj, a0);
			GC.KeepAlive(this);
		}
		
		/// <param name="gp_Pnt2d P"></param>
		/// <param name="void Mirror()"></param>
		public unsafe void Mirror(gp_Pnt2d P)
		{
			var thisObj = NativeInstance;
			var a0 = Module1._ToCPP(P);
			Module1.byxd(thisObj, a0);
			GC.KeepAlive(this);
		}
		
		/// <param name="Standard_Real Ang"></param>
		/// <param name="gp_Pnt2d P"></param>
		/// <param name="void Rotate()"></param>
		public unsafe void Rotate(gp_Pnt2d P, double Ang)
		{
			var thisObj = NativeInstance;
			var a1 = Module1._ToCPP(P);
			// The circle pointer is cast to its leading gp_Ax22d, so only the frame is rotated
			// about P; the radius is unaffected.
			Module1.bhdb((global::gp_Ax22d*)thisObj, a1, Ang);
			GC.KeepAlive(this);
		}
		
		/// <param name="Standard_Real S"></param>
		/// <param name="gp_Pnt2d P"></param>
		/// <param name="void Scale()"></param>
		public unsafe void Scale(gp_Pnt2d P, double S)
		{
			var thisObj = (global::gp_Circ2d*)NativeInstance;
			var pChr1_Radius = (byte*)thisObj + 48;
			double d = S;
			*(double*)pChr1_Radius = d *= *(double*)pChr1_Radius;
			// A negative factor flips the stored product back to positive. For example, radius 2
			// with S = -3 gives -6, which is stored as 6. The frame is then scaled by the signed
			// S.
			if (d < 0.0)
			{
				*(double*)((byte*)thisObj + 48) = -d;
			}
			var a1 = Module1._ToCPP(P);
			Module1.bhdc((global::gp_Ax22d*)thisObj, a1, S);
			GC.KeepAlive(this);
		}
		
		/// <param name="gp_Trsf2d T"></param>
		/// <param name="void Transform()"></param>
		public unsafe void Transform(gp_Trsf2d T)
		{
			var t = Module1._ToCPP(T);
			var thisObj = NativeInstance;
			Module1.bhei(thisObj, t);
			GC.KeepAlive(this);
		}

		/// <param name="gp_Pnt2d P1"></param>
		/// <param name="gp_Pnt2d P2"></param>
		/// <param name="void Translate()"></param>
		public unsafe void Translate(gp_Pnt2d P1, gp_Pnt2d P2)
		{
			var ptr1 = NativeInstance;
			var ptr2 = Module1._ToCPP(P2);
			var ptr3 = Module1._ToCPP(P1);
			*(double*)ptr1 = *(double*)ptr2 + *(double*)ptr1;
			*(double*)((byte*)ptr1 + 8) = *(double*)((byte*)ptr2 + 8) + *(double*)((byte*)ptr1 + 8);
			*(double*)ptr1 = *(double*)ptr1 - *(double*)ptr3;
			*(double*)((byte*)ptr1 + 8) = *(double*)((byte*)ptr1 + 8) - *(double*)((byte*)ptr3 + 8);
			GC.KeepAlive(this);
		}
		
		/// <param name="gp_Vec2d V"></param>
		/// <param name="void Translate()"></param>
		public unsafe void Translate(gp_Vec2d V)
		{
			var pChr1_Location = NativeInstance;
			var v = (global::gp_XY*)Module1._ToCPP(V);
			*(double*)pChr1_Location = *(double*)v + *(double*)pChr1_Location;
			*(double*)((byte*)pChr1_Location + 8) = *(double*)((byte*)v + 8) + *(double*)((byte*)pChr1_Location + 8);
			GC.KeepAlive(this);
		}
	}
}
