/*
 * Exposes a native gp_Ax3 coordinate system to .NET by mixing direct memory access with calls into
 * Module1. Location and Axis wrap offset 0 of the native object, Direction reads offset 24,
 * YDirection offset 48 and XDirection offset 72, and the Reverse methods negate those same blocks
 * of three doubles in place. Other queries and transforms pass the native pointer, with arguments
 * converted by Module1._ToCPP, to Module1 functions. Equality is by value over Axis, XDirection
 * and YDirection, and the operators build on Equals, Translated and Transformed. The methods that
 * read or write native memory end with GC.KeepAlive(this) so the wrapper cannot be finalized
 * during the access.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Occt
{
    public partial class gp_Ax3 : NativeHandles.Ax3Wrapper
    {
        /// <summary>
        /// Zero gives null; any other address is reinterpreted as a native gp_Ax3 with no check.
        /// </summary>
        public static unsafe global::gp_Ax3* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::gp_Ax3*)instancePtr.ToPointer();
        }
        public static unsafe gp_Ax3 Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gp_Ax3 tmp;
            // A zero address yields null rather than a wrapper around a null pointer; the caller
            // decides whether the new wrapper owns the native object.
            if (instance == IntPtr.Zero)
            {
                tmp = null;
            }
            else
            {
                tmp = new gp_Ax3((global::gp_Ax3*)instance.ToPointer(), deleteOnFinalize);
            }
            return tmp;
        }
        /// <summary>
        /// Like the other Cast, but uses the constructor that takes no ownership argument.
        /// </summary>
        public static unsafe gp_Ax3 Cast(IntPtr instance)
        {
            gp_Ax3 tmp;
            if (instance == IntPtr.Zero)
            {
                tmp = null;
            }
            else
            {
                tmp = new gp_Ax3((global::gp_Ax3*)instance.ToPointer());
            }
            return tmp;
        }
        public unsafe override object Clone()
        {
            gp_Ax3 ret0 = null;
            // Passes this wrapper's own native pointer with deleteOnFinalize false rather than
            // copying the native object here.
            ret0 = new gp_Ax3(NativeInstance, false);
            return ret0;
        }
        public unsafe void XReverse()
        {
            // Negates the three doubles at offset 72, the block XDirection reads, so (1,0,0)
            // becomes (-1,0,0) without a native call.
            global::gp_Dir* gp_Dir0 = (global::gp_Dir*)((byte*)NativeInstance + 72);
            *(double*)gp_Dir0 = -*(double*)gp_Dir0;
            *(double*)((byte*)gp_Dir0 + 8) = -*(double*)((byte*)gp_Dir0 + 8);
            *(double*)((byte*)gp_Dir0 + 16) = -*(double*)((byte*)gp_Dir0 + 16);
            GC.KeepAlive(this);
        }
        public unsafe void YReverse()
        {
            // Same in-place negation on offset 48, the block YDirection reads.
            global::gp_Dir* left11 = (global::gp_Dir*)((byte*)NativeInstance + 48);
            *(double*)left11 = -*(double*)left11;
            *(double*)((byte*)left11 + 8) = -*(double*)((byte*)left11 + 8);
            *(double*)((byte*)left11 + 16) = -*(double*)((byte*)left11 + 16);
            GC.KeepAlive(this);
        }
        public unsafe void ZReverse()
        {
            // Negates offset 24, the block Direction and Angle read.
            global::gp_Dir* left13 = (global::gp_Dir*)((byte*)NativeInstance + 24);
            *(double*)left13 = -*(double*)left13;
            *(double*)((byte*)left13 + 8) = -*(double*)((byte*)left13 + 8);
            *(double*)((byte*)left13 + 16) = -*(double*)((byte*)left13 + 16);
            GC.KeepAlive(this);
        }
        public unsafe double Angle(gp_Ax3 Other)
        {
            global::gp_Ax3* left15 = NativeInstance;
            global::gp_Ax3* left16 = Module1._ToCPP(Other);
            // Both this and Other are read at offset 24, so Module1.bywl receives the two main
            // directions.
            global::gp_Dir* left17 = (global::gp_Dir*)((byte*)left15 + 24);
            Double double0 = Module1.bywl(left17, (global::gp_Dir*)((byte*)left16 + 24));
            GC.KeepAlive(this);
            return (Double)double0;
        }
        public unsafe gp_Ax1 Axis
        {
            get
            {
                // Axis and Location both wrap the start of the native object, read as a gp_Ax1
                // here and as a gp_Pnt below.
                gp_Ax1 tmp = Module1._ToNET((global::gp_Ax1*)NativeInstance, false);
                GC.KeepAlive(this);
                return tmp;
            }
        }
        public unsafe gp_Dir Direction
        {
            get
            {
                gp_Dir tmp = Module1._ToNET((global::gp_Dir*)((byte*)NativeInstance + 24), false);
                GC.KeepAlive(this);
                return tmp;
            }
            set
            {
                global::gp_Ax3* local10 = NativeInstance;
                global::gp_Dir* gp_DirPtr20 = Module1._ToCPP(value);
                // Unlike ZReverse, the setter hands the new value to Module1.aoti instead of
                // writing the doubles itself.
                Module1.aoti(local10, gp_DirPtr20);
                GC.KeepAlive(this);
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
        public unsafe gp_Dir XDirection
        {
            get
            {
                gp_Dir tmp = Module1._ToNET((global::gp_Dir*)((byte*)NativeInstance + 72), false);
                GC.KeepAlive(this);
                return tmp;
            }
            set
            {
                global::gp_Ax3* local12 = NativeInstance;
                global::gp_Dir* gp_DirPtr22 = Module1._ToCPP(value);
                // The X and Y direction setters go through Module1.aotj and aotk respectively.
                Module1.aotj(local12, gp_DirPtr22);
                GC.KeepAlive(this);
            }
        }
        public unsafe gp_Dir YDirection
        {
            get
            {
                gp_Dir tmp = Module1._ToNET((global::gp_Dir*)((byte*)NativeInstance + 48), false);
                GC.KeepAlive(this);
                return tmp;
            }
            set
            {
                global::gp_Ax3* local14 = NativeInstance;
                global::gp_Dir* gp_DirPtr24 = Module1._ToCPP(value);
                Module1.aotk(local14, gp_DirPtr24);
                GC.KeepAlive(this);
            }
        }
        public unsafe bool Direct
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Answered natively by Module1.aotg.
                bool direct0 = Module1.aotg(NativeInstance);
                GC.KeepAlive(this);
                return direct0;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCoplanar(gp_Ax1 A1, double LinearTolerance, double AngularTolerance)
        {
            global::gp_Ax3* left18 = NativeInstance;
            global::gp_Ax1* left19 = Module1._ToCPP(A1);
            // Both IsCoplanar overloads call Module1.bhdu; the type of the second argument selects
            // which one.
            bool coplanar1 = Module1.bhdu(left18, left19, LinearTolerance, AngularTolerance);
            GC.KeepAlive(this);
            return coplanar1;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCoplanar(gp_Ax3 Other, double LinearTolerance, double AngularTolerance)
        {
            global::gp_Ax3* left20 = NativeInstance;
            global::gp_Ax3* left21 = Module1._ToCPP(Other);
            bool coplanar2 = Module1.bhdu(left20, left21, LinearTolerance, AngularTolerance);
            GC.KeepAlive(this);
            return coplanar2;
        }
        public unsafe void Mirror(gp_Ax2 A2)
        {
            global::gp_Ax3* left22 = NativeInstance;
            global::gp_Ax2* left23 = Module1._ToCPP(A2);
            // The three Mirror overloads differ only in the argument type passed to Module1.bywz.
            Module1.bywz(left22, left23);
            GC.KeepAlive(this);
        }
        public unsafe void Mirror(gp_Ax1 A1)
        {
            global::gp_Ax3* left24 = NativeInstance;
            global::gp_Ax1* left25 = Module1._ToCPP(A1);
            Module1.bywz(left24, left25);
            GC.KeepAlive(this);
        }
        public unsafe void Mirror(gp_Pnt P)
        {
            global::gp_Ax3* left26 = NativeInstance;
            global::gp_Pnt* left27 = Module1._ToCPP(P);
            Module1.bywz(left26, left27);
            GC.KeepAlive(this);
        }
        public unsafe void Rotate(gp_Ax1 A1, double Ang)
        {
            global::gp_Ax3* left28 = NativeInstance;
            global::gp_Ax1* left29 = Module1._ToCPP(A1);
            // Rotate, Scale, Transform and the point Translate each hand the native pointer and
            // converted arguments to a Module1 function.
            Module1.bhdp(left28, left29, Ang);
            GC.KeepAlive(this);
        }
        public unsafe void Scale(gp_Pnt P, double S)
        {
            global::gp_Ax3* left30 = NativeInstance;
            global::gp_Pnt* left31 = Module1._ToCPP(P);
            Module1.bhdq(left30, left31, S);
            GC.KeepAlive(this);
        }
        public unsafe void Transform(gp_Trsf T)
        {
            global::gp_Ax3* left32 = NativeInstance;
            global::gp_Trsf* left33 = Module1._ToCPP(T);
            Module1.bhdr(left32, left33);
            GC.KeepAlive(this);
        }
        public unsafe void Translate(gp_Pnt P1, gp_Pnt P2)
        {
            global::gp_Ax3* left34 = NativeInstance;
            // P2 is converted before P1, but bhds receives them in the order P1, P2.
            global::gp_Pnt* left35 = Module1._ToCPP(P2);
            global::gp_Pnt* left36 = Module1._ToCPP(P1);
            Module1.bhds(left34, left36, left35);
            GC.KeepAlive(this);
        }
        public unsafe void Translate(gp_Vec V)
        {
            global::gp_Ax3* left37 = NativeInstance;
            // Adds the vector's three coordinates to the first three doubles, which Location
            // reads, so only the origin moves: (1,2,3) plus (0,0,5) gives (1,2,8) and the
            // directions stay as they were.
            global::gp_XYZ* left38 = (global::gp_XYZ*)Module1._ToCPP(V);
            *(double*)left37 = *(double*)left38 + *(double*)left37;
            *(double*)((byte*)left37 + 8) = *(double*)((byte*)left38 + 8) + *(double*)((byte*)left37 + 8);
            *(double*)((byte*)left37 + 16) = *(double*)((byte*)left38 + 16) + *(double*)((byte*)left37 + 16);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                Type type0 = obj.GetType();
                // Requires the exact runtime type, so an instance of any other class, a subclass
                // included, is never equal.
                if (this.GetType() == type0)
                {
                    gp_Ax3 ax34 = (gp_Ax3)obj;
                    gp_Ax1 ax35 = ax34.Axis;
                    gp_Ax1 ax36 = this.Axis;
                    // Compares Axis, then XDirection, then YDirection, returning false at the
                    // first mismatch.
                    if (ax35.Equals(ax36))
                    {
                        gp_Dir gp_Dir13 = ax34.XDirection;
                        gp_Dir gp_Dir14 = this.XDirection;
                        if (gp_Dir13.Equals(gp_Dir14))
                        {
                            gp_Dir gp_Dir15 = ax34.YDirection;
                            gp_Dir gp_Dir16 = this.YDirection;
                            if (gp_Dir15.Equals(gp_Dir16))
                            {
                                int tmp = 1;
                                GC.KeepAlive(this);
                                return (tmp != 0);
                            }
                        }
                    }
                    int tmp12 = 0;
                    GC.KeepAlive(this);
                    return (tmp12 != 0);
                }
            }
            GC.KeepAlive(this);
            return false;
        }
        public override int GetHashCode()
        {
            // XORs the hashes of the same three parts Equals compares, so equal systems hash
            // alike.
            gp_Ax1 ax38 = this.Axis;
            Int32 Int5 = ax38.GetHashCode();
            gp_Dir gp_Dir17 = this.XDirection;
            Int32 Int6 = gp_Dir17.GetHashCode() ^ Int5;
            gp_Dir gp_Dir18 = this.YDirection;
            Int32 Int7 = gp_Dir18.GetHashCode() ^ Int6;
            GC.KeepAlive(this);
            return (int)Int7;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(gp_Ax3 Left, gp_Ax3 Right)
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
        public static bool operator !=(gp_Ax3 Left, gp_Ax3 Right)
        {
            // Defined as the negation of ==.
            return Left == Right ? false : true;
        }
        public static gp_Ax3 operator +(gp_Ax3 Left, gp_Vec Right)
        {
            // + and - both go through Translated, with - passing the reversed vector, so a - v is
            // a + (reversed v).
            return Left.Translated(Right);
        }
        public static gp_Ax3 operator -(gp_Ax3 Left, gp_Vec Right)
        {
            return Left.Translated(Right.Reversed);
        }
        public static gp_Ax3 operator *(gp_Ax3 Left, gp_Trsf Right)
        {
            // Applies the transform through Transformed.
            return Left.Transformed(Right);
        }
    }
}
