/*
 * Exposes a native gp_Ax1 through a managed wrapper that reads the native memory directly: three
 * location doubles at offset 0 and three direction doubles at offset 24. Queries and transforms
 * take the native pointer of this axis and of each argument from Module1._ToCPP. They then call a
 * Module1 routine or edit the doubles in place, and finish with GC.KeepAlive so the wrapper stays
 * alive until the native work ends. Location and Direction are built from addresses inside this
 * axis's memory. Equality compares location, then direction, and the operators build on
 * Translated, Reversed and Transformed.
 */
using System;
using NativeHandles;

namespace Occt
{
	public partial class gp_Ax1 : NativeHandles.Axis1NativeHandle
	{
		public static unsafe global::gp_Ax1* To(IntPtr instancePtr)
		{
			global::gp_Ax1 *result;
			if (instancePtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = (global::gp_Ax1 *)instancePtr.ToPointer();
			}
			return result;
		}

		/// <summary>
		/// IntPtr.Zero yields a null wrapper instead of one around a null pointer; otherwise the
		/// caller chooses whether the new wrapper owns the address.
		/// </summary>
		public static unsafe gp_Ax1 Cast(IntPtr instance, bool deleteOnFinalize)
		{
			gp_Ax1 result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new gp_Ax1((global::gp_Ax1 *)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		/// <summary>
		/// Uses the same null handling but the one-argument constructor, so ownership is whatever
		/// that constructor sets.
		/// </summary>
		public static unsafe gp_Ax1 Cast(IntPtr instance)
		{
			gp_Ax1 result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new gp_Ax1((global::gp_Ax1 *)instance.ToPointer());
			}
			return result;
		}

		public override unsafe object Clone()
		{
			// The clone wraps the same native pointer without owning it, so edits through either
			// wrapper affect both, and the clone must not be used after the owner frees the
			// object.
			gp_Ax1 result = new gp_Ax1(NativeInstance, false);
			return result;
		}

		public unsafe gp_Dir Direction
		{
			get
			{
				// The direction is the block of three doubles starting 24 bytes into the native
				// axis, right after the location.
				global::gp_Dir *ptr = (global::gp_Dir *)((byte *)NativeInstance + 24);
				gp_Dir result = Module1._ToNET(ptr, false);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe gp_Pnt Location
		{
			get
			{
				// The location sits at offset 0, so the axis pointer itself is used as the point
				// pointer.
				global::gp_Pnt *instance = (global::gp_Pnt *)NativeInstance;
				gp_Pnt result = Module1._ToNET(instance, false);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsCoaxial(gp_Ax1 Other, double AngularTolerance, double LinearTolerance)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(Other);
			bool result = Module1.bywk(nativeInstance, ptr, AngularTolerance, LinearTolerance);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool IsNormal(gp_Ax1 Other, double AngularTolerance)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(Other);
			// The axes count as normal when the bywl value is within AngularTolerance of pi/2 on
			// either side. For example, 1.56 gives 1.5708 - 1.56 = 0.0108, which is true for a
			// tolerance of 0.02.
			double angle = 1.5707963267948966 - Module1.bywl((global::gp_Dir *)((byte *)nativeInstance + 24), (global::gp_Dir *)((byte *)ptr + 24));
			if (angle < 0.0)
			{
				angle = -angle;
			}
			bool result = angle <= AngularTolerance;
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool IsOpposite(gp_Ax1 Other, double AngularTolerance)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(Other);
			// The axes count as opposite when pi minus the bywl value is at most AngularTolerance.
			// For example, 3.13 gives 0.0116, which is true for a tolerance of 0.02.
			bool result = 3.141592653589793 - Module1.bywl((global::gp_Dir *)((byte *)nativeInstance + 24), (global::gp_Dir *)((byte *)ptr + 24)) <= AngularTolerance;
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool IsParallel(gp_Ax1 Other, double AngularTolerance)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(Other);
			double angle = Module1.bywl((global::gp_Dir *)((byte *)nativeInstance + 24), (global::gp_Dir *)((byte *)ptr + 24));
			// Parallel accepts a value near 0 or near pi, so an axis and its reverse both count.
			// For example, 3.14 gives pi - 3.14 ≈ 0.0016.
			bool result = angle <= AngularTolerance || 3.141592653589793 - angle <= AngularTolerance;
			GC.KeepAlive(this);
			return result;
		}

		public unsafe double Angle(gp_Ax1 Other)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(Other);
			// Only the two directions are passed, so the locations play no part in the result.
			double result = Module1.bywl((global::gp_Dir *)((byte *)nativeInstance + 24), (global::gp_Dir *)((byte *)ptr + 24));
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Reverse()
		{
			// Negates the three direction doubles in place and leaves the location unchanged.
			byte *direction = (byte *)NativeInstance + 24;
			*(double *)direction = -*(double *)direction;
			*(double *)(direction + 8) = -*(double *)(direction + 8);
			*(double *)(direction + 16) = -*(double *)(direction + 16);
			GC.KeepAlive(this);
		}

		public unsafe void Mirror(gp_Ax2 A2)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax2 *ptr = Module1._ToCPP(A2);
			Module1.bywj(nativeInstance, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Mirror(gp_Ax1 A1)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(A1);
			Module1.bywj(nativeInstance, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Mirror(gp_Pnt P)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			Module1.bywj(nativeInstance, ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Rotate(gp_Ax1 A1, double Ang)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Ax1 *ptr = Module1._ToCPP(A1);
			Module1.bhcj(nativeInstance, ptr, Ang);
			GC.KeepAlive(this);
		}

		public unsafe void Scale(gp_Pnt P, double S)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Pnt *ptr = Module1._ToCPP(P);
			// The axis pointer is passed as a point pointer, so the native call reaches the
			// location at offset 0. A negative factor also flips the direction here, so S = -2
			// scales the location about P and reverses the axis.
			Module1.bhci((global::gp_Pnt *)nativeInstance, ptr, S);
			if (S < 0.0)
			{
				byte *direction = (byte *)nativeInstance + 24;
				*(double *)direction = -*(double *)direction;
				*(double *)(direction + 8) = -*(double *)(direction + 8);
				*(double *)(direction + 16) = -*(double *)(direction + 16);
			}
			GC.KeepAlive(this);
		}

		public unsafe void Transform(gp_Trsf T)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Trsf *ptr = Module1._ToCPP(T);
			// Location and direction go through separate native calls, the first on offset 0 and
			// the second on offset 24.
			Module1.bxja((global::gp_Pnt *)nativeInstance, ptr);
			Module1.bxjb((global::gp_Dir *)((byte *)nativeInstance + 24), ptr);
			GC.KeepAlive(this);
		}

		public unsafe void Translate(gp_Pnt P1, gp_Pnt P2)
		{
			global::gp_Ax1 *nativeInstance = NativeInstance;
			global::gp_Pnt *ptr2 = Module1._ToCPP(P2);
			global::gp_Pnt *ptr = Module1._ToCPP(P1);
			// Only the location pointer is passed, with P1 and P2; the direction at offset 24 is
			// not handed over.
			Module1.bhch((global::gp_Pnt *)nativeInstance, ptr, ptr2);
			GC.KeepAlive(this);
		}

		public unsafe void Translate(gp_Vec V)
		{
			global::gp_Ax1 *ptr = NativeInstance;
			// The vector is read as three doubles and added to the location in place; for example,
			// location (1,2,3) plus (0,0,5) gives (1,2,8).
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
				// Requires the exact same runtime type, then relies on gp_Pnt and gp_Dir equality
				// for the location and the direction.
				if (base.GetType() == type)
				{
					gp_Ax1 gp_Ax = (gp_Ax1)obj;
					gp_Pnt location = gp_Ax.Location;
					gp_Pnt location2 = this.Location;
					result = false;
					if (location.Equals(location2))
					{
						gp_Dir direction = gp_Ax.Direction;
						gp_Dir direction2 = this.Direction;
						if (direction.Equals(direction2))
						{
							result = true;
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
			int num = this.Location.GetHashCode();
			// XORs the location and direction hashes, consistent with Equals comparing those two
			// parts.
			int result = this.Direction.GetHashCode() ^ num;
			GC.KeepAlive(this);
			return result;
		}

		public static unsafe gp_Ax1 OX
		{
			get
			{
				// Each access builds a new wrapper around the pointer that the native call
				// returns, using the one-argument constructor.
				global::gp_Ax1* value = Module1.bpmb();
				gp_Ax1 result = new gp_Ax1(value);
				return result;
			}
		}

		public static unsafe gp_Ax1 OY
		{
			get
			{
				global::gp_Ax1* value = Module1.gp_OY();
				gp_Ax1 result = new gp_Ax1(value);
				return result;
			}
		}

		public static unsafe gp_Ax1 OZ
		{
			get
			{
				global::gp_Ax1* value = Module1.gp_OZ();
				gp_Ax1 result = new gp_Ax1(value);
				return result;
			}
		}

		public static bool operator ==(gp_Ax1 Left, gp_Ax1 Right)
		{
			bool result;
			// Two nulls are equal and a single null is unequal; when both operands are non-null,
			// Equals decides.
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

		public static bool operator !=(gp_Ax1 Left, gp_Ax1 Right)
		{
			return !(Left == Right);
		}

		public static gp_Ax1 operator +(gp_Ax1 Left, gp_Vec Right)
		{
			return Left.Translated(Right);
		}

		public static gp_Ax1 operator -(gp_Ax1 Left)
		{
			return Left.Reversed;
		}

		public static gp_Ax1 operator -(gp_Ax1 Left, gp_Vec Right)
		{
			// Subtracting a vector translates the axis by that vector's reverse.
			return Left.Translated(Right.Reversed);
		}

		public static gp_Ax1 operator *(gp_Ax1 Left, gp_Trsf Right)
		{
			return Left.Transformed(Right);
		}
	}
}
