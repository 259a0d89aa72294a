/*
 * Wraps a native two-dimensional axis, made of a location point and a direction, as a managed
 * class with operators, queries and in-place edits. Most members pass NativeInstance, together
 * with other wrappers converted by Module1._ToCPP, to Module1 routines. A few read or write the
 * native memory directly: they treat the start of the axis as the location and byte offset 16 as
 * the direction. Mutating methods change the wrapped native object in place, while the operators
 * delegate to Translated, Reversed and Transformed. Each native access ends with
 * GC.KeepAlive(this), so the finalizer inherited from AxisHandleBase cannot run DeleteInstance
 * while the pointer is still in use.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class gp_Ax2d : AxisHandle
    {
        #region Operator
        /// <summary>
        /// Two null references are equal and one null reference is not. Otherwise the value-based
        /// Equals override decides, so distinct wrappers with the same location and direction
        /// compare equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(gp_Ax2d Left, gp_Ax2d Right)
        {
            if (ReferenceEquals(Left, null) &&
                ReferenceEquals(Right, null))
            {
                return true;
            }

            if (!ReferenceEquals(Left, null) &&
                !ReferenceEquals(Right, null))
            {
                return Left.Equals(Right);
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(gp_Ax2d Left, gp_Ax2d Right)
        {
            return !(Left == Right);
        }

        /// <summary>
        /// Delegates to Translated; the subtraction overload below reuses it with Right.Reversed,
        /// so A - V is computed as A + (-V).
        /// </summary>
        public static gp_Ax2d operator +(gp_Ax2d Left, gp_Vec2d Right)
        {
            return Left.Translated(Right);
        }

        /// <summary>
        /// Unary minus returns the Reversed property instead of flipping this axis in place the way
        /// Reverse does.
        /// </summary>
        public static gp_Ax2d operator -(gp_Ax2d Left)
        {
            return Left.Reversed;
        }

        public static gp_Ax2d operator -(gp_Ax2d Left, gp_Vec2d Right)
        {
            return Left.Translated(Right.Reversed);
        }

        public static gp_Ax2d operator *(gp_Ax2d Left, gp_Trsf2d Right)
        {
            return Left.Transformed(Right);
        }
        #endregion

        #region Instance To
        /// <summary>
        /// IntPtr.Zero maps to a null pointer; any other value is cast to the native axis type
        /// without checks.
        /// </summary>
        public unsafe static global::gp_Ax2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::gp_Ax2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper; otherwise it passes the pointer and
        /// deleteOnFinalize on to the constructor.
        /// </summary>
        public unsafe static gp_Ax2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new gp_Ax2d((global::gp_Ax2d*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static gp_Ax2d Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new gp_Ax2d((global::gp_Ax2d*)instance.ToPointer());
        }
        #endregion

        #region ICloneable
        /// <summary>
        /// Builds a new wrapper over the current NativeInstance and passes deleteOnFinalize as
        /// false.
        /// </summary>
        public unsafe override object Clone()
        {
            return new gp_Ax2d(NativeInstance, false);

        }
        #endregion

        /// <summary>
        /// Wraps the native memory at the start of the axis as a gp_Pnt2d through Module1._ToNET,
        /// with false as the second argument.
        /// </summary>
        public unsafe gp_Pnt2d Location
        {
            get
            {
                gp_Pnt2d _returnValue = (gp_Pnt2d)Module1._ToNET((global::gp_Pnt2d*)this.NativeInstance, false);
                GC.KeepAlive(this);
                return _returnValue;
            }
        }

        /// <summary>
        /// Works like Location but at byte offset 16, the same part that IsOpposite, Angle, Reverse
        /// and Transform treat as the direction.
        /// </summary>
        public unsafe gp_Dir2d Direction
        {
            get
            {
                gp_Dir2d _returnValue = (gp_Dir2d)Module1._ToNET((global::gp_Dir2d*)((byte*)this.NativeInstance + 16), false);
                GC.KeepAlive(this);
                return _returnValue;
            }
        }

        /// <summary>
        /// Converts Other with Module1._ToCPP and returns what Module1.bywv gives for both axes and
        /// the two tolerances.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCoaxial(gp_Ax2d Other, double AngularTolerance, double LinearTolerance)
        {
            bool _returnValue = Module1.bywv((global::gp_Ax2d*)this.NativeInstance, (global::gp_Ax2d*)Module1._ToCPP(Other), AngularTolerance, LinearTolerance);
            GC.KeepAlive(this);
            return _returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsNormal(gp_Ax2d Other, double AngularTolerance)
        {
            bool _returnValue = Module1.bhdi((global::gp_Ax2d*)this.NativeInstance, (global::gp_Ax2d*)Module1._ToCPP(Other), AngularTolerance);
            GC.KeepAlive(this);
            return _returnValue;
        }

        /// <summary>
        /// Computes the same value Angle returns, takes its absolute value and accepts it when it
        /// lies within AngularTolerance of pi. For example, -3.1 becomes 3.1 and pi - 3.1 is about
        /// 0.0416, so a tolerance of 0.05 gives true and 0.04 gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOpposite(gp_Ax2d Other, double AngularTolerance)
        {
            double diff = (double)Module1.bywx((global::gp_Dir2d*)((byte*)this.NativeInstance + 16), (global::gp_Dir2d*)((byte*)Module1._ToCPP(Other) + 16));
            if (diff < 0.0)
            {
                diff = -diff;
            }

            int _returnValue = (Math.PI - diff <= (double)AngularTolerance) ? 1 : 0;
            GC.KeepAlive(this);
            return Convert.ToBoolean(_returnValue);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsParallel(gp_Ax2d Other, double AngularTolerance)
        {
            bool _returnValue = Module1.bhdj((global::gp_Ax2d*)this.NativeInstance, (global::gp_Ax2d*)Module1._ToCPP(Other), AngularTolerance);
            GC.KeepAlive(this);
            return _returnValue;
        }

        /// <summary>
        /// Passes the direction part of each axis, found at offset 16, to Module1.bywx. IsOpposite
        /// computes the same value and then drops its sign.
        /// </summary>
        public unsafe double Angle(gp_Ax2d Other)
        {
            double _returnValue = (double)Module1.bywx((global::gp_Dir2d*)((byte*)this.NativeInstance + 16), (global::gp_Dir2d*)((byte*)Module1._ToCPP(Other) + 16));
            GC.KeepAlive(this);
            return _returnValue;
        }

        /// <summary>
        /// Negates both doubles of the direction in place, so (0.6, 0.8) becomes (-0.6, -0.8); the
        /// location stays unchanged.
        /// </summary>
        public unsafe void Reverse()
        {
            double* thisPtr = (double*)((byte*)this.NativeInstance + 16);
            thisPtr[0] = -thisPtr[0];
            thisPtr[1] = -thisPtr[1];
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Both Mirror overloads call Module1.bywu on this axis, one with another axis and one with
        /// a point.
        /// </summary>
        public unsafe void Mirror(gp_Ax2d A)
        {
            Module1.bywu((global::gp_Ax2d*)this.NativeInstance, (global::gp_Ax2d*)Module1._ToCPP(A));
            GC.KeepAlive(this);
        }

        public unsafe void Mirror(gp_Pnt2d P)
        {
            Module1.bywu((global::gp_Ax2d*)this.NativeInstance, (global::gp_Pnt2d*)Module1._ToCPP(P));
            GC.KeepAlive(this);
        }

        public unsafe void Scale(gp_Pnt2d P, double S)
        {
            Module1.byww((global::gp_Ax2d*)this.NativeInstance, (global::gp_Pnt2d*)Module1._ToCPP(P), S);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Converts T once and uses it twice: first on the location part through Module1.byws, the
        /// same call gp_Pnt2d.Transform makes, then on the direction part at offset 16 through
        /// Module1.bywr.
        /// </summary>
        public unsafe void Transform(gp_Trsf2d T)
        {
            global::gp_Ax2d* thisPtr = (global::gp_Ax2d*)this.NativeInstance;
            global::gp_Trsf2d* trsfPtr = (global::gp_Trsf2d*)Module1._ToCPP(T);
            Module1.byws((global::gp_Pnt2d*)thisPtr, trsfPtr);
            Module1.bywr((global::gp_Dir2d*)((byte*)thisPtr + 16), trsfPtr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Moves only the location, by P2 minus P1. For example, location (1, 1) with P1 (0, 0) and
        /// P2 (2, 3) becomes (3, 4).
        /// </summary>
        public unsafe void Translate(gp_Pnt2d P1, gp_Pnt2d P2)
        {
            double* thisPtr = (double*)this.NativeInstance;
            thisPtr[0] = thisPtr[0] + P2.X - P1.X;
            thisPtr[1] = thisPtr[1] + P2.Y - P1.Y;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds the vector's components to the two location doubles and leaves the direction
        /// untouched.
        /// </summary>
        public unsafe void Translate(gp_Vec2d V)
        {
            double* thisPtr = (double*)this.NativeInstance;
            thisPtr[0] += V.X;
            thisPtr[1] += V.Y;
            GC.KeepAlive(this);
        }

        #region virtual funcions
        /// <summary>
        /// Replaces the pointer comparison of AxisHandleBase with a comparison of Location and
        /// Direction values. It requires exactly the same runtime type, so an instance of a
        /// subclass never equals a plain gp_Ax2d.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                Type objType = obj.GetType();
                if (base.GetType() == objType)
                {
                    gp_Ax2d Temp = (gp_Ax2d)obj;
                    int _returnValue = (Temp.Location.Equals(this.Location) && Temp.Direction.Equals(this.Direction)) ? 1 : 0;
                    GC.KeepAlive(this);
                    return Convert.ToBoolean(_returnValue);
                }
            }

            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// XORs the Location and Direction hashes, the same two parts that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            int Hash1 = Location.GetHashCode();
            int Hash2 = Direction.GetHashCode() ^ Hash1;
            GC.KeepAlive(this);
            return Hash2;

        }
        #endregion

        #region Function
        /// <summary>
        /// Each read creates a new wrapper object from the pointer Module1.bpie returns; OY does
        /// the same with Module1.bpid.
        /// </summary>
        public unsafe static gp_Ax2d OX
        {
            get
            {
                return new gp_Ax2d(Module1.bpie());
            }
        }

        public unsafe static gp_Ax2d OY
        {
            get
            {
                return new gp_Ax2d(Module1.bpid());
            }
        }
        #endregion
    }
}
