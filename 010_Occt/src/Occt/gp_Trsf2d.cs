/*
 * Managed wrapper for a native 2D transform. Modifying calls (SetMirror, SetRotation, Multiply,
 * Invert and others) forward the native pointer and converted arguments to Module1. Several
 * getters read the native object directly: the scale as a double at offset 0, the form as an int
 * at 8, the matrix at 16 and the translation at 48. Equality and hashing use the six entries from
 * Value over rows 1..2 and columns 1..3. Operators map to these methods: * to Multiplied, == to
 * Equals and unary - to Inverted.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;


namespace Occt
{
    public partial class gp_Trsf2d : NativeHandles.OwnedTrsf2dObject
    {

        /// <summary>
        /// Zero becomes null. Any other address is cast unchecked.
        /// </summary>
        public static unsafe global::gp_Trsf2d* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::gp_Trsf2d*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero gives null. Otherwise a wrapper with the requested ownership is created.
        /// </summary>
        public static unsafe Occt.gp_Trsf2d Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            Occt.gp_Trsf2d _1;
            if (instance == System.IntPtr.Zero)
            {
                _1 = null;
            }
            else
            {
                _1 = new Occt.gp_Trsf2d((global::gp_Trsf2d*)instance.ToPointer(), deleteOnFinalize);
            }
            return _1;
        }

        public static unsafe new Occt.gp_Trsf2d Cast(System.IntPtr instance)
        {
            Occt.gp_Trsf2d _1;
            if (instance == System.IntPtr.Zero)
            {
                _1 = null;
            }
            else
            {
                _1 = new Occt.gp_Trsf2d((global::gp_Trsf2d*)instance.ToPointer());
            }
            return _1;
        }

        public override unsafe object Clone()
        {
            // The copy shares this native transform and does not own it. A change made through
            // either one shows in both.
            return new Occt.gp_Trsf2d(NativeInstance,false);
        }

        public unsafe void SetMirror(Occt.gp_Ax2d A)
        {
            var __ptr0 = Module1._ToCPP(A);
            Module1.gp_Trsf2d_SetMirror(NativeInstance,__ptr0);
            GC.KeepAlive(this);
        }

        public unsafe void SetMirror(Occt.gp_Pnt2d P)
        {
            var __ptr0 = Module1._ToCPP(P);
            Module1.gp_Trsf2d_SetMirror(NativeInstance,__ptr0);
            GC.KeepAlive(this);
        }

        public unsafe void SetRotation(Occt.gp_Pnt2d P, double Ang)
        {
            var __ptr0 = Module1._ToCPP(P);
            Module1.gp_Trsf2d_SetRotation(NativeInstance,__ptr0,Ang);
            GC.KeepAlive(this);
        }

        public unsafe void SetScale(Occt.gp_Pnt2d P, double S)
        {
            var __ptr0 = Module1._ToCPP(P);
            Module1.gp_Trsf2d_SetScale(NativeInstance,__ptr0,S);
            GC.KeepAlive(this);
        }

        public unsafe void SetTransformation(Occt.gp_Ax2d ToSystem)
        {
            var __ptr0 = Module1._ToCPP(ToSystem);
            Module1.gp_Trsf2d_SetTransformation(NativeInstance,__ptr0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The arguments are converted in the reverse order but passed as (FromSystem1, ToSystem2).
        /// </summary>
        public unsafe void SetTransformation(Occt.gp_Ax2d FromSystem1, Occt.gp_Ax2d ToSystem2)
        {
            var __ptr1 = Module1._ToCPP(ToSystem2);
            var __arg1 = __ptr1;
            var __ptr0 = Module1._ToCPP(FromSystem1);
            var __arg0 = __ptr0;
            Module1.gp_Trsf2d_SetTransformation(NativeInstance,__arg0,__arg1);
            GC.KeepAlive(this);
        }

        public unsafe void SetTranslation(Occt.gp_Pnt2d P1, Occt.gp_Pnt2d P2)
        {
            var __ptr1 = Module1._ToCPP(P2);
            var __arg1 = __ptr1;
            var __ptr0 = Module1._ToCPP(P1);
            var __arg0 = __ptr0;
            Module1.gp_Trsf2d_SetTranslation(NativeInstance,__arg0,__arg1);
            GC.KeepAlive(this);
        }

        public unsafe void SetTranslationPart(Occt.gp_Vec2d V)
        {
            var __ptr0 = Module1._ToCPP(V);
            Module1.gp_Trsf2d_SetTranslationPart(NativeInstance,__ptr0);
            GC.KeepAlive(this);
        }

        public unsafe bool IsNegative
        {
            get
            {
                // True only when the determinant of the matrix at offset 16 is below zero. A zero
                // determinant counts as not negative.
                var __ret = Module1.gp_Mat2d_Determinant((global::gp_Mat2d*)((byte*)NativeInstance + 16)) < 0d;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Occt.gp_TrsfForm Form
        {
            get
            {
                // The raw int at offset 8 is cast to gp_TrsfForm without a range check.
                var __ret = *(int*)((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return (Occt.gp_TrsfForm)__ret;
            }
        }

        public unsafe double ScaleFactor
        {
            get
            {
                // Reads the double at offset 0. Writes go through the native SetScaleFactor rather
                // than storing into the field directly.
                var __ret = *(double*)NativeInstance;
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                Module1.gp_Trsf2d_SetScaleFactor(NativeInstance,value);
                GC.KeepAlive(this);
            }
        }

        public unsafe Occt.gp_XY TranslationPart {
            get
            {
                // Wrapped in place without ownership, so it is valid only while this transform's
                // native object lives.
                Occt.gp_XY __ret = Module1._ToNET((global::gp_XY*)((byte*)NativeInstance + 48), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Occt.gp_Mat2d HVectorialPart {
            get
            {
                // Aliases the matrix at offset 16, which is the same matrix IsNegative reads.
                Occt.gp_Mat2d __ret = Module1._ToNET((global::gp_Mat2d*)((byte*)NativeInstance + 16), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe double RotationPart {
            get
            {
                double pointervar;
                pointervar = Module1.gp_Trsf2d_RotationPart(NativeInstance);
                var __ret = pointervar;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        public unsafe double Value(int Row, int Col)
        {
            // Row and Col are forwarded unchecked. Equals and GetHashCode use rows 1..2 and
            // columns 1..3.
            var __ret = Module1.gp_Trsf2d_Value(NativeInstance,Row,Col);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe void Invert()
        {
            Module1.gp_Trsf2d_Invert(NativeInstance);
            GC.KeepAlive(this);
        }

        public static Occt.gp_Trsf2d operator *(Occt.gp_Trsf2d _this, Occt.gp_Trsf2d T)
        {
            // Delegates to Multiplied and keeps the operand order.
            return _this.Multiplied(T);
        }

        public unsafe void Multiply(Occt.gp_Trsf2d T)
        {
            var __ptr0 = Module1._ToCPP(T);
            Module1.gp_Trsf2d_Multiply(NativeInstance,__ptr0);
            GC.KeepAlive(this);
        }

        [SpecialName]
        public static void op_MultiplicationAssignment(Occt.gp_Trsf2d _this, Occt.gp_Trsf2d T)
        {
            // Changes _this in place through Multiply, unlike operator *.
            _this.Multiply(T);
        }

        public unsafe void PreMultiply(Occt.gp_Trsf2d T)
        {
            var __ptr0 = Module1._ToCPP(T);
            Module1.gp_Trsf2d_PreMultiply(NativeInstance,__ptr0);
            GC.KeepAlive(this);
        }

        public unsafe void Power(int N)
        {
            Module1.gp_Trsf2d_Power(NativeInstance,N);
            GC.KeepAlive(this);
        }

        public unsafe void Transforms(ref Occt.gp_XY Coord)
        {
            var __ptr0 = Module1._ToCPP(Coord);
            Module1.gp_Trsf2d_Transforms(NativeInstance,__ptr0);
            GC.KeepAlive(this);
        }

        public unsafe void SetValues(double a11, double a12, double a13, double a21, double a22, double a23)
        {
            Module1.gp_Trsf2d_SetValues(NativeInstance,a11,a12,a13,a21,a22,a23);
            GC.KeepAlive(this);
        }

        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                var type = obj.GetType();
                // The types must match exactly, so an instance of a derived type never equals a
                // base instance. The entries are compared with exact double !=.
                if (GetType() == type)
                {
                    var val = (gp_Trsf2d)obj;
                    for (int r = 1; r <= 2; r++)
                        for (int c = 1; c <= 3; c++)
                            if (val.Value(r, c) != this.Value(r, c))
                                return false;
                    return true;
                }
            }
            // GC.KeepAlive keeps the wrapper alive until the native reads have finished.
            GC.KeepAlive(this);
            return false;
        }

        public override int GetHashCode()
        {
            int hash = 0;
            for (int r = 1; r <= 2; r++)
                for (int c = 1; c <= 3; c++)
                {
                    // Because 0 ^ x == x, both branches give the XOR of all six entry hashes. For
                    // entries 1,0,0 and 0,1,0 the two 1.0 hashes cancel and 0.0 hashes to 0, so
                    // the result is 0.
                    if (hash == 0)
                        hash = Value(r, c).GetHashCode();
                    else
                        hash = hash ^ Value(r, c).GetHashCode();
                }
            GC.KeepAlive(this);
            return hash;
        }

        /// <summary>
        /// Returns a new object on every read, so changing it never affects later reads.
        /// </summary>
        public static Occt.gp_Trsf2d Identity { get { return new Occt.gp_Trsf2d() { }; } }

        public static bool operator ==(Occt.gp_Trsf2d Left, Occt.gp_Trsf2d Right)
        {
            // Two nulls are equal, and exactly one null is unequal. Otherwise the comparison falls
            // to Equals.
            if (ReferenceEquals(Left, null) && ReferenceEquals(Right, null))
                return true;
            if (!ReferenceEquals(Left, null) && !ReferenceEquals(Right, null))
                return Left.Equals(Right);
            return false;
        }

        public static bool operator !=(Occt.gp_Trsf2d Left, Occt.gp_Trsf2d Right)
        {
            return !(Left == Right);
        }

        public static Occt.gp_Trsf2d operator -(Occt.gp_Trsf2d Left)
        {
            // Returns Inverted, which leaves Left unchanged, unlike Invert.
            return Left.Inverted;
        }
    }
}
