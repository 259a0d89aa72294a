/*
 * Wraps a native gp_Pln whose object begins with its gp_Ax3 position. Axis, Location and Position
 * all reinterpret the pointer at offset 0, Direct and the Rotate, Scale, Transform and
 * point-Translate methods reuse the gp_Ax3 Module1 functions through a pointer cast, and UReverse
 * and VReverse negate the doubles at offsets 72 and 48. Every Distance overload goes through
 * Module1.bhja, and SquareDistance and the point Contains derive their result from it. Ownership
 * and disposal come from NativePlane, while equality, hashing and ToString are all taken from
 * Position.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using NativeHandles;
using System.Security.Permissions;

namespace Occt
{
    public partial class gp_Pln : NativeHandles.NativePlane
    {
        /// <summary>
        /// Zero gives null; any other address is reinterpreted as a native plane with no check.
        /// </summary>
        public static unsafe global::gp_Pln* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::gp_Pln*)instancePtr.ToPointer();
        }
        public static unsafe gp_Pln Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gp_Pln tmp;
            // Zero yields null instead of a wrapper around a null pointer; the caller picks
            // whether the wrapper owns the native plane.
            if (instance == IntPtr.Zero)
            {
                tmp = null;
            }
            else
            {
                tmp = new gp_Pln((global::gp_Pln*)instance.ToPointer(), deleteOnFinalize);
            }
            return tmp;
        }
        public static unsafe gp_Pln Cast(IntPtr instance)
        {
            gp_Pln tmp;
            // Uses the constructor without an ownership argument.
            if (instance == IntPtr.Zero)
            {
                tmp = null;
            }
            else
            {
                tmp = new gp_Pln((global::gp_Pln*)instance.ToPointer());
            }
            return tmp;
        }
        public unsafe override object Clone()
        {
            gp_Pln ret0 = null;
            // Passes the same native pointer with deleteOnFinalize false rather than copying the
            // plane here.
            ret0 = new gp_Pln(NativeInstance, false);
            return ret0;
        }
        public unsafe void UReverse()
        {
            // Negates the block at offset 72, the one gp_Ax3.XDirection reads, since Position
            // starts at offset 0 of the plane.
            global::gp_Dir* gp_Dir0 = (global::gp_Dir*)((byte*)NativeInstance + 72);
            *(double*)gp_Dir0 = -*(double*)gp_Dir0;
            *(double*)((byte*)gp_Dir0 + 8) = -*(double*)((byte*)gp_Dir0 + 8);
            *(double*)((byte*)gp_Dir0 + 16) = -*(double*)((byte*)gp_Dir0 + 16);
            GC.KeepAlive(this);
        }
        public unsafe void VReverse()
        {
            // Negates offset 48, gp_Ax3's YDirection block.
            global::gp_Dir* left11 = (global::gp_Dir*)((byte*)NativeInstance + 48);
            *(double*)left11 = -*(double*)left11;
            *(double*)((byte*)left11 + 8) = -*(double*)((byte*)left11 + 8);
            *(double*)((byte*)left11 + 16) = -*(double*)((byte*)left11 + 16);
            GC.KeepAlive(this);
        }
        public unsafe bool Direct
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Casts to gp_Ax3* and calls the same aotg that gp_Ax3.Direct uses.
                bool direct0 = Module1.aotg((global::gp_Ax3*)NativeInstance);
                GC.KeepAlive(this);
                return direct0;
            }
        }
        public unsafe gp_Ax1 Axis
        {
            get
            {
                // Axis, Location and Position each read offset 0 of the native plane, as a gp_Ax1,
                // a gp_Pnt and a gp_Ax3.
                gp_Ax1 tmp = Module1._ToNET((global::gp_Ax1*)NativeInstance, false);
                GC.KeepAlive(this);
                return tmp;
            }
        }
        public unsafe gp_Pnt Location
        {
            get
            {
                gp_Pnt tmp = Module1._ToNET((global::gp_Pnt*)NativeInstance, false);
                GC.KeepAlive(this);
                return tmp;
            }
        }
        public unsafe gp_Ax3 Position
        {
            get
            {
                gp_Ax3 tmp = Module1._ToNET((global::gp_Ax3*)NativeInstance, false);
                GC.KeepAlive(this);
                return tmp;
            }
        }
        public unsafe double Distance(gp_Pln Other)
        {
            global::gp_Pln* left11 = NativeInstance;
            global::gp_Pln* left12 = Module1._ToCPP(Other);
            // The three Distance overloads all return Module1.bhja; the argument type selects
            // which one.
            Double Double0 = Module1.bhja(left11, left12);
            GC.KeepAlive(this);
            return (Double)Double0;
        }
        public unsafe double Distance(gp_Lin L)
        {
            global::gp_Pln* left9 = NativeInstance;
            global::gp_Lin* left10 = Module1._ToCPP(L);
            Double Double1 = Module1.bhja(left9, left10);
            GC.KeepAlive(this);
            return (Double)Double1;
        }
        public unsafe double Distance(gp_Pnt P)
        {
            global::gp_Pln* left7 = NativeInstance;
            global::gp_Pnt* left8 = Module1._ToCPP(P);
            Double Double2 = Module1.bhja(left7, left8);
            GC.KeepAlive(this);
            return (Double)Double2;
        }
        public unsafe double SquareDistance(gp_Pln Other)
        {
            global::gp_Pln* left13 = NativeInstance;
            global::gp_Pln* left14 = Module1._ToCPP(Other);
            Double Double3 = Module1.bhja(left13, left14);
            GC.KeepAlive(this);
            // Squares the same bhja value Distance returns, so a distance of 3 gives 9.
            return (double)(Double3 * Double3);
        }
        public unsafe double SquareDistance(gp_Lin L)
        {
            global::gp_Pln* left11 = NativeInstance;
            global::gp_Lin* left12 = Module1._ToCPP(L);
            Double Double4 = Module1.bhja(left11, left12);
            GC.KeepAlive(this);
            // Same squaring for a line.
            return (double)(Double4 * Double4);
        }
        public unsafe double SquareDistance(gp_Pnt P)
        {
            global::gp_Pln* left9 = NativeInstance;
            global::gp_Pnt* left10 = Module1._ToCPP(P);
            Double Double5 = Module1.bhja(left9, left10);
            GC.KeepAlive(this);
            // Same squaring for a point.
            return (double)(Double5 * Double5);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Contains(gp_Lin L, double LinearTolerance, double AngularTolerance)
        {
            global::gp_Pln* left13 = NativeInstance;
            global::gp_Lin* left14 = Module1._ToCPP(L);
            // Lines are checked natively by Module1.bhiy with both tolerances.
            bool contains3 = Module1.bhiy(left13, left14, LinearTolerance, AngularTolerance);
            GC.KeepAlive(this);
            return contains3;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Contains(gp_Pnt P, double LinearTolerance)
        {
            global::gp_Pln* left11 = NativeInstance;
            global::gp_Pnt* left12 = Module1._ToCPP(P);
            // True when the bhja distance is at most LinearTolerance: a distance of 0.5 passes
            // with tolerance 1, fails with 0.1, and a distance equal to the tolerance passes.
            Int32 Int4 = (Module1.bhja(left11, left12) <= LinearTolerance) ? 1 : 0;
            GC.KeepAlive(this);
            return (Int4 != 0);
        }
        public unsafe void Mirror(gp_Ax2 A2)
        {
            global::gp_Pln* left15 = NativeInstance;
            global::gp_Ax2* left16 = Module1._ToCPP(A2);
            // The Mirror overloads call Module1.byzl on the plane pointer, not the gp_Ax3
            // function.
            Module1.byzl(left15, left16);
            GC.KeepAlive(this);
        }
        public unsafe void Mirror(gp_Ax1 A1)
        {
            global::gp_Pln* left17 = NativeInstance;
            global::gp_Ax1* left18 = Module1._ToCPP(A1);
            Module1.byzl(left17, left18);
            GC.KeepAlive(this);
        }
        public unsafe void Mirror(gp_Pnt P)
        {
            global::gp_Pln* left19 = NativeInstance;
            global::gp_Pnt* left20 = Module1._ToCPP(P);
            Module1.byzl(left19, left20);
            GC.KeepAlive(this);
        }
        public unsafe void Rotate(gp_Ax1 A1, double Ang)
        {
            global::gp_Pln* left21 = NativeInstance;
            global::gp_Ax1* left22 = Module1._ToCPP(A1);
            // Reuses gp_Ax3's bhdp by casting the plane pointer, relying on Position sitting at
            // offset 0; Scale, Transform and Translate below do the same.
            Module1.bhdp((global::gp_Ax3*)left21, left22, Ang);
            GC.KeepAlive(this);
        }
        public unsafe void Scale(gp_Pnt P, double S)
        {
            global::gp_Pln* left23 = NativeInstance;
            global::gp_Pnt* left24 = Module1._ToCPP(P);
            Module1.bhdq((global::gp_Ax3*)left23, left24, S);
            GC.KeepAlive(this);
        }
        public unsafe void Transform(gp_Trsf T)
        {
            global::gp_Pln* left25 = NativeInstance;
            global::gp_Trsf* left26 = Module1._ToCPP(T);
            Module1.bhdr((global::gp_Ax3*)left25, left26);
            GC.KeepAlive(this);
        }
        public unsafe void Translate(gp_Pnt P1, gp_Pnt P2)
        {
            global::gp_Pln* left27 = NativeInstance;
            global::gp_Pnt* left28 = Module1._ToCPP(P2);
            global::gp_Pnt* left29 = Module1._ToCPP(P1);
            // P2 is converted before P1, but bhds gets them in the order P1, P2.
            Module1.bhds((global::gp_Ax3*)left27, left29, left28);
            GC.KeepAlive(this);
        }
        public unsafe void Translate(gp_Vec V)
        {
            global::gp_Pln* left30 = NativeInstance;
            // Adds the vector's coordinates to the first three doubles, the plane's Location:
            // (0,0,2) plus (0,0,3) gives (0,0,5), and the directions stay put.
            global::gp_XYZ* left31 = (global::gp_XYZ*)Module1._ToCPP(V);
            *(double*)left30 = *(double*)left31 + *(double*)left30;
            *(double*)((byte*)left30 + 8) = *(double*)((byte*)left31 + 8) + *(double*)((byte*)left30 + 8);
            *(double*)((byte*)left30 + 16) = *(double*)((byte*)left31 + 16) + *(double*)((byte*)left30 + 16);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                gp_Ax3 tmp2;
                Type type0 = obj.GetType();
                // Requires the exact runtime type, then compares the two Positions by value.
                if (this.GetType() == type0)
                {
                    gp_Pln pln0 = (gp_Pln)obj;
                    gp_Ax3 tmp0 = pln0.Position;
                    tmp2 = Position;
                    Boolean tmp1 = tmp0.Equals(tmp2);
                    GC.KeepAlive(this);
                    return tmp1;
                }
            }
            GC.KeepAlive(this);
            return false;
        }
        public override int GetHashCode()
        {
            // Hash comes from Position, matching the Position-based Equals.
            int tmp0 = Position.GetHashCode();
            GC.KeepAlive(this);
            return tmp0;
        }
        public override string ToString()
        {
            // Text is Position's ToString.
            string str0 = Position.ToString();
            GC.KeepAlive(this);
            return str0;
        }
        public static gp_Pln XOY {
            get
            {
                // A new gp_Pln is constructed on every read; ZOX and YOZ below do the same from
                // their gp_Ax3 counterparts.
                return new gp_Pln(gp_Ax3.XOY);
            }
        }
        public static gp_Pln ZOX {
            get
            {
                return new gp_Pln(gp_Ax3.ZOX);
            }
        }
        public static gp_Pln YOZ {
            get
            {
                return new gp_Pln(gp_Ax3.YOZ);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(gp_Pln Left, gp_Pln Right)
        {
            // Two nulls are equal and one null is not; otherwise value equality through Equals.
            if (object.ReferenceEquals(Left, null) && object.ReferenceEquals(Right, null))
            {
                return true;
            }
            if (!object.ReferenceEquals(Left, null) && !object.ReferenceEquals(Right, null))
            {
                bool tmp = Left.Equals(Right);
                return tmp;
            }
            return false;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(gp_Pln Left, gp_Pln Right)
        {
            // Defined as the negation of ==.
            return Left == Right ? false : true;
        }
        public static gp_Pln operator +(gp_Pln Left, gp_Vec Right)
        {
            // Delegates to Translated.
            return Left.Translated(Right);
        }
        public static gp_Pln operator -(gp_Pln Left, gp_Vec Right)
        {
            // Subtraction translates by the reversed vector.
            return Left.Translated(Right.Reversed);
        }
        public static gp_Pln operator *(gp_Pln Left, gp_Trsf Right)
        {
            // Delegates to Transformed.
            return Left.Transformed(Right);
        }
    }
}
