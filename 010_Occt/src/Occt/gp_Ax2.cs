/*
 * Wraps a native gp_Ax2 whose memory holds the location at offset 0, the main direction at 24, the
 * Y direction at 48 and the X direction at 72, each as three doubles. Getters wrap addresses
 * inside that block. Setters and transforms pass this pointer, and each argument's pointer from
 * Module1._ToCPP, to a Module1 routine, while Translate(gp_Vec) edits the location doubles
 * directly. GC.KeepAlive after each native call keeps the wrapper, and with it any owned native
 * object, alive until the call ends. Ownership and deletion come from DeletableAx2Object, and
 * equality compares the axis, X direction and Y direction.
 */
using System;
using NativeHandles;

namespace Occt
{
	public partial class gp_Ax2 : DeletableAx2Object
	{
		/// <summary>
		/// Zero maps to null; any other address is cast to the native type and no wrapper is
		/// created.
		/// </summary>
		public static unsafe global::gp_Ax2* To(IntPtr instancePtr)
		{
			global::gp_Ax2 *result;
			if (instancePtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = (global::gp_Ax2 *)instancePtr.ToPointer();
			}
			return result;
		}

		/// <summary>
		/// Returns null rather than a wrapper for IntPtr.Zero; deleteOnFinalize decides whether
		/// disposing the result frees the native object.
		/// </summary>
		public static unsafe gp_Ax2 Cast(IntPtr instance, bool deleteOnFinalize)
		{
			gp_Ax2 result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new gp_Ax2((global::gp_Ax2 *)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe gp_Ax2 Cast(IntPtr instance)
		{
			gp_Ax2 result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new gp_Ax2((global::gp_Ax2 *)instance.ToPointer());
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The clone shares the native pointer without owning it. Changes through the clone
			// change the original, and the clone is usable only while the owner keeps the object
			// alive.
			gp_Ax2 result = new gp_Ax2(NativeInstance, false);
			return result;
		}

		public unsafe gp_Ax1 Axis
		{
			get
			{
				// The location and main direction sit at offsets 0 and 24, the same layout gp_Ax1
				// reads, so the frame pointer is reused as an axis pointer.
				global::gp_Ax1* instance = (global::gp_Ax1 *)NativeInstance;
				gp_Ax1 result = Module1._ToNET(instance, false);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::gp_Ax2 *nativeInstance = NativeInstance;
				global::gp_Ax1 *ptr = Module1._ToCPP(value);
				// The setter goes through a native call rather than writing the doubles, unlike
				// the getter, which reads the memory in place.
				Module1.aoqo(nativeInstance, ptr);
				GC.KeepAlive(this);
			}
		}

		public unsafe gp_Dir Direction
		{
			get
			{
				global::gp_Dir *ptr = (global::gp_Dir *)((byte *)NativeInstance + 24);
				gp_Dir result = Module1._ToNET(ptr, false);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::gp_Ax2 *ptr = NativeInstance;
				global::gp_Dir *right = Module1._ToCPP(value);
				Module1.aoqp(ptr, right);
				GC.KeepAlive(this);
			}
		}

		public unsafe gp_Pnt Location
		{
			get
			{
				global::gp_Pnt *instance = (global::gp_Pnt *)NativeInstance;
				gp_Pnt result = Module1._ToNET(instance, false);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe gp_Dir XDirection
		{
			get
			{
				// The X direction is the fourth block of three doubles, 72 bytes in, after the Y
				// direction at 48.
				global::gp_Dir *ptr = (global::gp_Dir *)((byte *)NativeInstance + 72);
				gp_Dir result = Module1._ToNET(ptr, false);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::gp_Ax2 *ptr = NativeInstance;
				global::gp_Dir *c = Module1._ToCPP(value);
				Module1.aoqm(ptr, c);
				GC.KeepAlive(this);
			}
		}

		public unsafe gp_Dir YDirection
		{
			get
			{
				global::gp_Dir *ptr = (global::gp_Dir *)((byte *)NativeInstance + 48);
				gp_Dir result = Module1._ToNET(ptr, false);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::gp_Ax2 *ptr = NativeInstance;
				global::gp_Dir *c = Module1._ToCPP(value);
				Module1.aoqn(ptr, c);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool IsCoplanar(gp_Ax1 A1, double LinearTolerance, double AngularTolerance)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(A1);
			// Both overloads pass the linear tolerance first and the angular tolerance second, the
			// same order as this method's parameters.
			bool result = Module1.bhcr(nativeInstance, ptr, LinearTolerance, AngularTolerance);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool IsCoplanar(gp_Ax2 Ax, double LinearTolerance, double AngularTolerance)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Ax2 *ptr = Module1._ToCPP(Ax);
			bool result = Module1.bhcr(nativeInstance, ptr, LinearTolerance, AngularTolerance);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe double Angle(gp_Ax2 A_0)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Ax2 *ptr = Module1._ToCPP(A_0);
			// Only the main directions at offset 24 of the two frames are passed, so the X and Y
			// directions and the locations do not affect the angle.
			double result = Module1.bywl((global::gp_Dir *)((byte *)nativeInstance + 24), (global::gp_Dir *)((byte *)ptr + 24));
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Mirror(gp_Ax2 A2)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Ax2 *ptr = Module1._ToCPP(A2);
			// Each Mirror overload reaches the bywn overload that matches its argument's pointer
			// type.
			Module1.bywn(nativeInstance, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Mirror(gp_Ax1 A1)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(A1);
			Module1.bywn(nativeInstance, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Mirror(gp_Pnt P)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			Module1.bywn(nativeInstance, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Rotate(gp_Ax1 A1, double Ang)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(A1);
			Module1.bhco(nativeInstance, ptr, Ang);
			GC.KeepAlive(this);
		}

		public unsafe void Scale(gp_Pnt P, double S)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			// All scaling is done by the native call, and any handling of a negative factor is
			// left to it.
			Module1.bhcp(nativeInstance, ptr, S);
			GC.KeepAlive(this);
		}

		public unsafe void Transform(gp_Trsf T)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Trsf *ptr = Module1._ToCPP(T);
			Module1.bhcq(nativeInstance, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Translate(gp_Pnt P1, gp_Pnt P2)
		{
			global::gp_Ax2 *nativeInstance = NativeInstance;
			global::gp_Pnt *pstOut = Module1._ToCPP(P1);
			global::gp_Pnt *ptr = Module1._ToCPP(P2);
			// Only the location at offset 0 is passed, as a point, followed by P1 and then P2.
			Module1.bhch((global::gp_Pnt *)nativeInstance, pstOut, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Translate(gp_Vec V)
		{
			global::gp_Ax2 *ptr = NativeInstance;
			// Adds the vector's three doubles to the location in place; for example, (0,0,0) plus
			// (1,0,0) gives (1,0,0), and all three directions stay as they were.
			global::gp_XYZ *ptr2 = (global::gp_XYZ *)Module1._ToCPP(V);
			*(double *)ptr += *(double *)ptr2;
			*(double *)((byte *)ptr + 8) += *(double *)((byte *)ptr2 + 8);
			*(double *)((byte *)ptr + 16) += *(double *)((byte *)ptr2 + 16);
			GC.KeepAlive(this);
		}

		public override bool Equals(object obj)
		{
			bool result;
			if (obj != null)
			{
				Type type = obj.GetType();
				// An exact runtime type match is required before Axis, then XDirection, then
				// YDirection are compared with their own Equals; any mismatch leaves the result
				// false.
				if (base.GetType() == type)
				{
					gp_Ax2 gp_Ax = (gp_Ax2)obj;
					gp_Ax1 axis = gp_Ax.Axis;
					gp_Ax1 axis2 = this.Axis;
					result = false;
					if (axis.Equals(axis2))
					{
						gp_Dir xdirection = gp_Ax.XDirection;
						gp_Dir xdirection2 = this.XDirection;
						if (xdirection.Equals(xdirection2))
						{
							gp_Dir ydirection = gp_Ax.YDirection;
							gp_Dir ydirection2 = this.YDirection;
							if (ydirection.Equals(ydirection2))
							{
								result = true;
							}
						}
					}
					GC.KeepAlive(this);
					return result;
				}
			}
			GC.KeepAlive(this);
			result = false;
			return result;
		}

		public override int GetHashCode()
		{
			int num = this.Axis.GetHashCode();
			int num2 = this.XDirection.GetHashCode() ^ num;
			// Combines the axis hash with both direction hashes by XOR, using the same three parts
			// that Equals compares.
			int result = this.YDirection.GetHashCode() ^ num2;
			GC.KeepAlive(this);
			return result;
		}

		public static unsafe gp_Ax2 XOY
		{
			get
			{
				// Each access builds a new wrapper around the returned pointer with the
				// one-argument constructor.
				global::gp_Ax2* value = Module1.bpma();
				gp_Ax2 result = new gp_Ax2(value);
				return result;
			}
		}

		public static unsafe gp_Ax2 ZOX
		{
			get
			{
				global::gp_Ax2* value = Module1.bplz();
				gp_Ax2 result = new gp_Ax2(value);
				return result;
			}
		}

		public static unsafe gp_Ax2 YOZ
		{
			get
			{
				global::gp_Ax2* value = Module1.bply();
				gp_Ax2 result = new gp_Ax2(value);
				return result;
			}
		}

		public static bool operator ==(gp_Ax2 Left, gp_Ax2 Right)
		{
			bool result;
			// Two null operands are equal and a single null is unequal; otherwise Equals decides.
			if (object.ReferenceEquals(Left, null) && object.ReferenceEquals(Right, null))
			{
				result = true;
			}
			else if (!object.ReferenceEquals(Left, null) && !object.ReferenceEquals(Right, null))
			{
				result = Left.Equals(Right);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public static bool operator !=(gp_Ax2 Left, gp_Ax2 Right)
		{
			return !(Left == Right);
		}

		public static gp_Ax2 operator +(gp_Ax2 Left, gp_Vec Right)
		{
			return Left.Translated(Right);
		}

		public static gp_Ax2 operator -(gp_Ax2 Left, gp_Vec Right)
		{
			// Subtraction translates the frame by the reversed vector.
			return Left.Translated(Right.Reversed);
		}

		public static gp_Ax2 operator *(gp_Ax2 Left, gp_Trsf Right)
		{
			return Left.Transformed(Right);
		}
	}
}
