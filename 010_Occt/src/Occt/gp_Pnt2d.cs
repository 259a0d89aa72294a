/*
 * Wraps a native two-dimensional point whose X and Y are the first and second doubles of its
 * native memory. The coordinate accessors, SetCoord(double, double) and both Translate overloads
 * read and write those doubles directly. Indexed access, distances, mirroring, scaling and
 * transforms go through Module1 routines after other wrappers are converted with Module1._ToCPP.
 * The operators either build new points from coordinate sums and differences or delegate to
 * Translated, Scaled and Transformed. Equals and GetHashCode use the coordinates instead of the
 * pointer, and every native access ends with GC.KeepAlive(this), so the wrapper cannot be
 * finalized in the middle of a call.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class gp_Pnt2d : NativePnt2dOwner
    {
        #region Operator
        /// <summary>
        /// Null on both sides is equal and null on one side is not; otherwise the exact coordinate
        /// comparison in Equals decides.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(gp_Pnt2d Left, gp_Pnt2d Right)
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
        public static bool operator !=(gp_Pnt2d Left, gp_Pnt2d Right)
        {
            return !(Left == Right);
        }

        public static gp_Pnt2d operator +(gp_Pnt2d Left, gp_Vec2d Right)
        {
            return Left.Translated(Right);
        }

        /// <summary>
        /// Adds the coordinates into a new point, so (1, 2) + (3, 4) gives (4, 6) and neither
        /// operand changes.
        /// </summary>
        public static gp_Pnt2d operator +(gp_Pnt2d Left, gp_Pnt2d Right)
        {
            return new gp_Pnt2d(Left.X + Right.X, Left.Y + Right.Y);
        }

        /// <summary>
        /// Subtracting a vector delegates to Translated with Right.Reversed.
        /// </summary>
        public static gp_Pnt2d operator -(gp_Pnt2d Left, gp_Vec2d Right)
        {
            return Left.Translated(Right.Reversed);
        }

        /// <summary>
        /// Takes the componentwise difference into a new point, so (5, 7) - (2, 3) gives (3, 4).
        /// </summary>
        public static gp_Pnt2d operator -(gp_Pnt2d Left, gp_Pnt2d Right)
        {
            return new gp_Pnt2d(Left.X - Right.X, Left.Y - Right.Y);
        }

        /// <summary>
        /// Scales Left about a new wrapper over the point Module1.bpif returns. Origin uses the
        /// same call, so P * S scales P about Origin by the factor S.
        /// </summary>
        public unsafe static gp_Pnt2d operator *(gp_Pnt2d Left, double S)
        {
            gp_Pnt2d Right = new gp_Pnt2d(Module1.bpif());
            return Left.Scaled(Right, S);
        }

        public static gp_Pnt2d operator *(gp_Pnt2d Left, gp_Trsf2d Right)
        {
            return Left.Transformed(Right);
        }
        #endregion

        #region Instance To
        /// <summary>
        /// IntPtr.Zero maps to a null pointer; any other value is cast without checks.
        /// </summary>
        public unsafe static global::gp_Pnt2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::gp_Pnt2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero instead of a wrapper; otherwise it passes deleteOnFinalize
        /// on to the constructor.
        /// </summary>
        public unsafe static gp_Pnt2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null;
            return new gp_Pnt2d((global::gp_Pnt2d*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static gp_Pnt2d Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null;
            return new gp_Pnt2d((global::gp_Pnt2d*)instance.ToPointer());
        }
        #endregion

        #region ICloneable
        /// <summary>
        /// Returns a new wrapper over the current NativeInstance with deleteOnFinalize set to
        /// false.
        /// </summary>
        public unsafe override object Clone()
        {
            return new gp_Pnt2d(NativeInstance, false);

        }
        #endregion

        /// <summary>
        /// Writes the first and second doubles, the same slots that the X and Y properties and SetX
        /// and SetY use.
        /// </summary>
        public unsafe void SetCoord(double Xp, double Yp)
        {
            double* thisPtr = (double*)this.NativeInstance;
            thisPtr[0] = Xp;
            thisPtr[1] = Yp;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The indexed write views the memory as gp_XY and goes through Module1.byzp; Coord reads
        /// the same way through Module1.btwr.
        /// </summary>
        public unsafe void SetCoord(int Index, double Xi)
        {
            Module1.byzp((global::gp_XY*)this.NativeInstance, Index, Xi);
            GC.KeepAlive(this);
        }

        public unsafe void SetX(double X)
        {
            *(double*)this.NativeInstance = X;
            GC.KeepAlive(this);
        }

        public unsafe void SetY(double Y)
        {
            *((double*)this.NativeInstance + 1) = Y;
            GC.KeepAlive(this);
        }

        public unsafe double Coord(int Index)
        {
            double _returnValue = (double)Module1.btwr((global::gp_XY*)this.NativeInstance, Index);
            GC.KeepAlive(this);
            return _returnValue;
        }

        public unsafe double X
        {
            get
            {
                double _returnValue = *(double*)this.NativeInstance;
                GC.KeepAlive(this);
                return _returnValue;
            }
            set
            {
                *(double*)this.NativeInstance = value;
                GC.KeepAlive(this);
            }
        }
        public unsafe double Y
        {
            get
            {
                double _returnValue = *((double*)this.NativeInstance + 1);
                GC.KeepAlive(this);
                return _returnValue;
            }
            set
            {
                *((double*)this.NativeInstance + 1) = value;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Wraps the native memory as gp_XY through Module1._ToNET with false; ChangeCoord builds
        /// its result in exactly the same way.
        /// </summary>
        public unsafe gp_XY XY
        {
            get
            {
                gp_XY _returnValue = (gp_XY)Module1._ToNET((global::gp_XY*)this.NativeInstance, false);
                GC.KeepAlive(this);
                return _returnValue;
            }
        }

        public unsafe gp_XY ChangeCoord
        {
            get
            {
                gp_XY _returnValue = (gp_XY)Module1._ToNET((global::gp_XY*)this.NativeInstance, false);
                GC.KeepAlive(this);
                return _returnValue;
            }
        }

        /// <summary>
        /// Compares the same value that Distance returns against LinearTolerance, with the bound
        /// included, so a distance of 0.01 with a tolerance of 0.01 gives true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(gp_Pnt2d Other, double LinearTolerance)
        {
            int _returnValue = ((double)Module1.bhjm((global::gp_Pnt2d*)this.NativeInstance, (global::gp_Pnt2d*)Module1._ToCPP(Other)) <= LinearTolerance) ? 1 : 0;
            GC.KeepAlive(this);
            return Convert.ToBoolean(_returnValue);
        }

        public unsafe double Distance(gp_Pnt2d Other)
        {
            double _returnValue = (double)Module1.bhjm((global::gp_Pnt2d*)this.NativeInstance, (global::gp_Pnt2d*)Module1._ToCPP(Other));
            GC.KeepAlive(this);
            return _returnValue;
        }

        /// <summary>
        /// Follows the same pattern as Distance but calls Module1.bhjn.
        /// </summary>
        public unsafe double SquareDistance(gp_Pnt2d Other)
        {
            double _returnValue = (double)Module1.bhjn((global::gp_Pnt2d*)this.NativeInstance, (global::gp_Pnt2d*)Module1._ToCPP(Other));
            GC.KeepAlive(this);
            return _returnValue;
        }

        /// <summary>
        /// Both Mirror overloads call Module1.byzr on this point, one with an axis and one with a
        /// point.
        /// </summary>
        public unsafe void Mirror(gp_Ax2d A)
        {
            Module1.byzr((global::gp_Pnt2d*)this.NativeInstance, (global::gp_Ax2d*)Module1._ToCPP(A));
            GC.KeepAlive(this);
        }

        public unsafe void Mirror(gp_Pnt2d P)
        {
            Module1.byzr((global::gp_Pnt2d*)this.NativeInstance, (global::gp_Pnt2d*)Module1._ToCPP(P));
            GC.KeepAlive(this);
        }

        public unsafe void Scale(gp_Pnt2d P, double S)
        {
            Module1.bhda((global::gp_Pnt2d*)this.NativeInstance, (global::gp_Pnt2d*)Module1._ToCPP(P), S);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses Module1.byws, the same call gp_Ax2d.Transform applies to its location part.
        /// </summary>
        public unsafe void Transform(gp_Trsf2d T)
        {
            Module1.byws((global::gp_Pnt2d*)this.NativeInstance, (global::gp_Trsf2d*)Module1._ToCPP(T));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Goes through the X and Y properties, so point (1, 1) with P1 (0, 0) and P2 (2, 3)
        /// becomes (3, 4).
        /// </summary>
        public unsafe void Translate(gp_Pnt2d P1, gp_Pnt2d P2)
        {
            this.X = this.X + P2.X - P1.X;
            this.Y = this.Y + P2.Y - P1.Y;
            GC.KeepAlive(this);
        }

        public unsafe void Translate(gp_Vec2d V)
        {
            this.X += V.X;
            this.Y += V.Y;
            GC.KeepAlive(this);
        }

        #region virtual funcions
        /// <summary>
        /// Requires exactly the same runtime type and compares X and Y with == and no tolerance;
        /// IsEqual is the tolerant check. A point with a NaN coordinate never equals anything, not
        /// even itself, because NaN == NaN is false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                Type objType = obj.GetType();
                if (base.GetType() == objType)
                {
                    gp_Pnt2d Temp = (gp_Pnt2d)obj;
                    int _returnValue = Temp.X == this.X &&
                                       Temp.Y == this.Y ?
                                       1 : 0;
                    GC.KeepAlive(this);
                    return Convert.ToBoolean(_returnValue);
                }
            }

            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// XORs the two coordinate hashes, so (1, 2) and (2, 1) get the same hash while Equals
        /// still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            int Hash1 = X.GetHashCode();
            int Hash2 = Y.GetHashCode() ^ Hash1;
            GC.KeepAlive(this);
            return Hash2;

        }

        /// <summary>
        /// Joins X and Y with a comma using the current culture, so X 1.5 and Y 2 give "1.5,2"
        /// where the decimal mark is a dot.
        /// </summary>
        public override string ToString()
        {
            ValueType v1, v2;
            v1 = X;
            v2 = Y;

            string Str = string.Format("{0},{1}", v1, v2);
            GC.KeepAlive(this);
            return Str;
        }
        #endregion

        #region Function
        /// <summary>
        /// Builds the vector from the XY view of this point; ToDir does the same for a direction.
        /// </summary>
        public gp_Vec2d ToVec()
        {
            return new gp_Vec2d(this.XY);
        }
        
        public gp_Dir2d ToDir()
        {
            return new gp_Dir2d(this.XY);
        }

        /// <summary>
        /// Each read creates a new wrapper object from the pointer Module1.bpif returns, and the
        /// multiplication operator uses this same call for its scaling centre.
        /// </summary>
        public unsafe static gp_Pnt2d Origin
        {
            get 
            {
                return new gp_Pnt2d(Module1.bpif());
            }
        }
        #endregion
    }
}
