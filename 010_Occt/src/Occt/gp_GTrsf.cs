using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;

namespace Occt
{
    /// <summary>
    /// General transformations.
    /// </summary>
    /// <remarks>Auto generated from Open CASCADE Technology Library.</remarks>
    public partial class gp_GTrsf : NativeTrsfObject
    {
        /// <summary>
        /// 转换
        /// </summary>
        public static new unsafe global::gp_GTrsf* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero maps to a null native pointer rather than a wrapper.
            if (instancePtr == IntPtr.Zero) return null;
            return (global::gp_GTrsf*)instancePtr.ToPointer();
        }

        /// <summary>
        /// 转换
        /// </summary>
        public static unsafe gp_GTrsf Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Zero gives null; otherwise the caller chooses whether the new wrapper frees the
            // native object.
            return instance == IntPtr.Zero 
                 ? null 
                 : new gp_GTrsf((global::gp_GTrsf*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// 转换
        /// </summary>
        public static unsafe gp_GTrsf Cast(IntPtr instance)
        {
            // This overload takes ownership: the native object is freed when the wrapper is
            // disposed.
            return instance == IntPtr.Zero 
                 ? null 
                 : new gp_GTrsf((global::gp_GTrsf*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native pointer as this object; no native copy is made here.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gp_GTrsf(NativeInstance, false);
        }

        /// <summary>
        /// Both SetAffinity overloads call the same native entry and differ only in the axis type
        /// passed.
        /// </summary>
        public unsafe void SetAffinity(gp_Ax2 A2, double Ratio)
        {
            global::gp_GTrsf* __this__ = NativeInstance;
            // The axis is turned into a native pointer before the call and only that pointer
            // reaches native code.
            global::gp_Ax2* __A2 = Module1._ToCPP(A2);
            Module1.bhfz(__this__, __A2, Ratio);
            GC.KeepAlive(this);
        }

        public unsafe void SetAffinity(gp_Ax1 A1, double Ratio)
        {
            global::gp_GTrsf* __this__ = NativeInstance;
            global::gp_Ax1* __A1 = Module1._ToCPP(A1);
            Module1.bhfz(__this__, __A1, Ratio);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Modifies the matrix with index <Row,Col> for the value <Value>. <br></br>
        /// Raises OutOfRange if Col < 1 or Col > 4 or Row < 1 or Row > 3. <br></br>
        /// Warnings : <br></br>
        /// Col = 4 defines the translation part of the transformation. <br></br>
        /// If the matrix is <br></br>
        /// M =   11  12  13  14 <br></br>
        ///      21  22  23  24 <br></br>
        ///      31  32  33  34 <br></br>
        ///      41  42  43  44 <br></br>
        /// SetValue(i, j, val) will change element Mij of M by the value val.
        /// </summary>
        public unsafe void SetValue(int Row, int Col, double Value)
        {
            // Row must be 1..3 and Col 1..4; Col 4 writes the translation part.
            Module1.byxs(NativeInstance, Row, Col, Value);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns true if the determinant of the vectorial part of <br></br>
        /// this transformation is negative.
        /// </summary>
        public unsafe bool IsNegative
        {
            get
            {
                // The native pointer is reinterpreted as gp_Mat, so the vectorial part must sit at
                // the start of the object; a negative result from that call gives true.
                bool ret_val = (Module1.apbx((global::gp_Mat*)NativeInstance) < 0.0) ? true : false;
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns true if the vectorial part of this transformation is <br></br>
        /// singular.
        /// </summary>
        public unsafe bool IsSingular
        {
            get
            {
                // Reads the vectorial part through the same gp_Mat reinterpretation as IsNegative.
                bool ret_val = Module1.apby((global::gp_Mat*)NativeInstance);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the nature of the transformation. <br></br>
        /// the result can be  gp_Identity, gp_CompoundTrsf<br></br>
        /// gp_Rotation, gp_Translation, gp_PntMirror,<br></br>
        /// gp_AxisMirror, gp_PlaneMirror, gp_Scale
        /// </summary>
        public unsafe gp_TrsfForm Form
        {
            get
            {
                // Reads an int straight from byte offset 96 of the native object; that layout must
                // match the native build.
                int ret_val = *(int*)((nint)NativeInstance + 96);
                GC.KeepAlive(this);
                return (gp_TrsfForm)ret_val;
            }
        }

        /// <summary>
        /// Computes if possible vector equation of the transform according to <br></br>
        /// the coefficients of the trsf matrix.
        /// </summary>
        public unsafe void SetForm()
        {
            // Call after SetValue edits so Form reflects the new coefficients.
            Module1.byxv(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns or modifies the translation part of the transformation.
        /// </summary>
        public unsafe gp_XYZ TranslationPart
        {
            get
            {
                // The getter reads at byte offset 72 directly while the setter goes through a
                // native call, so both rely on the same native layout.
                gp_XYZ ret_val = Module1._ToNET((global::gp_XYZ*)((nint)NativeInstance + 72), false);
                GC.KeepAlive(this);
                return ret_val;
            }
            set
            {
                global::gp_GTrsf* __this__ = NativeInstance;
                // The value is turned into a native pointer first; the native call then writes it
                // into this transformation.
                global::gp_XYZ* __V = Module1._ToCPP(value);
                Module1.bpyp(__this__, __V);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Returns the vectorial part of the transformation.
        /// </summary>
        public unsafe gp_Mat VectorialPart
        {
            get
            {
                // Converts the native matrix at the start of the object into a managed gp_Mat
                // value.
                gp_Mat ret_val = Module1._ToNET((global::gp_Mat*)NativeInstance, false);
                GC.KeepAlive(this);
                return ret_val;
            }
        }

        /// <summary>
        /// Returns the value of the coefficient of the <br></br>
        /// matrix identified with (Row,Col).Computed with the <br></br>
        /// resulting transformation :<br></br>
        /// - Value = T.Value(i,j) is equivalent to <br></br>
        /// Value = (T.VectorialPart()).Value(i,j) for i in [1..3]<br></br>
        /// and j in [1..3]<br></br>
        /// - Value = T.Value(i,4) is equivalent to <br></br>
        /// Value = T.TranslationPart().Coord(i).<br></br>
        /// Raised if Row<1 or Row>3 or Col<1 or Col>4
        /// </summary>
        public unsafe double Value(int Row, int Col)
        {
            // Same index rules as SetValue: Row 1..3, Col 1..4, with Col 4 reading the
            // translation.
            double ret_val = Module1.byxt(NativeInstance, Row, Col);
            GC.KeepAlive(this);
            return ret_val;
        }

        /// <summary>
        /// Inverses the GTransformation <br></br>
        /// Raised if the matrix of the transformation is not inversible. <br></br>
        /// Among the basic transformation the two following conditions  <br></br>
        /// will raise a ConstructionError : <br></br>
        /// - mirror transformation with respect to a null point <br></br>
        /// - mirror transformation with respect to a null axis. <br></br>
        /// Example: <br></br>
        ///    gp_Vec translate (1., 2., 3.);<br></br>
        ///    gp_Trns T;<br></br>
        ///    T.SetTranslation(translate);<br></br>
        ///    T.Invert();<br></br>
        ///    gp_XYZ coord = translate.XYZ();<br></br>
        ///    T.Transform(coord); // results with coord = (0., 0., 0.)
        /// </summary>
        public unsafe void Invert()
        {
            // Changes this transformation in place; a non-invertible matrix raises in native code.
            Module1.bqjo(NativeInstance);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Computes the product of two GTransformations.<br></br>
        /// The matrix is computed  by the multiplication : matrix of the result <br></br>
        /// is <br></br>
        /// <br></br>
        /// <me> * <T> <br></br>
        /// <br></br>
        /// Example : <br></br>
        ///    GT1.Multiply(GT2) <br></br>
        /// is equivalent to GT1 = GT1 * GT2.  <br></br>
        /// <br></br>
        /// Warning: The multiplication is not commutative!<br></br>
        /// This operation is a general product which can be <br></br>
        /// construct, for example, in the following situation <br></br>
        /// to multiply a compound transformation by a pure <br></br>
        /// translation : <br></br>
        /// <br></br>
        ///    gp_Vec translate (1., 2., 3.); <br></br>
        ///    gp_GTrsf GT = Rotation;      // rotation <br></br>
        ///    gp_GTrsf T;                  // translation <br></br>
        ///    T.SetTranslation (translation); <br></br>
        ///    GT.Multiply(T);  // result : GT * T <br></br>
        ///    <br></br>
        /// </summary>
        public static gp_GTrsf operator *(gp_GTrsf _this, gp_GTrsf T)
        {
            // Returns a new product and leaves both operands unchanged; the order is this * T, not
            // T * this.
            return _this.Multiplied(T);
        }

        /// <summary>
        /// Computes the product of two GTransformations.<br></br>
        /// The matrix is computed  by the multiplication : matrix of the result <br></br>
        /// is <br></br>
        /// <br></br>
        /// <me> * <T> <br></br>
        /// <br></br>
        /// Example : <br></br>
        ///    GT1.Multiply(GT2) <br></br>
        /// is equivalent to GT1 = GT1 * GT2.  <br></br>
        /// <br></br>
        /// Warning: The multiplication is not commutative!<br></br>
        /// This operation is a general product which can be <br></br>
        /// construct, for example, in the following situation <br></br>
        /// to multiply a compound transformation by a pure <br></br>
        /// translation : <br></br>
        /// <br></br>
        ///    gp_Vec translate (1., 2., 3.); <br></br>
        ///    gp_GTrsf GT = Rotation;      // rotation <br></br>
        ///    gp_GTrsf T;                  // translation <br></br>
        ///    T.SetTranslation (translation); <br></br>
        ///    GT.Multiply(T);  // result : GT * T <br></br>
        ///    <br></br>
        /// </summary>
        public unsafe void Multiply(gp_GTrsf T)
        {
            // Changes this object in place to this * T; for example, rotation R multiplied by
            // translation T gives R*T, which applies T before R.
            global::gp_GTrsf* __this__ = NativeInstance;
            global::gp_GTrsf* __T = Module1._ToCPP(T);
            Module1.byxy(__this__, __T);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Computes the product of two GTransformations.<br></br>
        /// The matrix is computed  by the multiplication : matrix of the result <br></br>
        /// is <br></br>
        /// <br></br>
        /// <me> * <T> <br></br>
        /// <br></br>
        /// Example : <br></br>
        ///    GT1.Multiply(GT2) <br></br>
        /// is equivalent to GT1 = GT1 * GT2.  <br></br>
        /// <br></br>
        /// Warning: The multiplication is not commutative!<br></br>
        /// This operation is a general product which can be <br></br>
        /// construct, for example, in the following situation <br></br>
        /// to multiply a compound transformation by a pure <br></br>
        /// translation : <br></br>
        /// <br></br>
        ///    gp_Vec translate (1., 2., 3.); <br></br>
        ///    gp_GTrsf GT = Rotation;      // rotation <br></br>
        ///    gp_GTrsf T;                  // translation <br></br>
        ///    T.SetTranslation (translation); <br></br>
        ///    GT.Multiply(T);  // result : GT * T <br></br>
        ///    <br></br>
        /// </summary>
        [SpecialName]
        public static void op_MultiplicationAssignment(gp_GTrsf _this, gp_GTrsf T)
        {
            // Compound assignment goes through Multiply, so the left operand itself is changed,
            // not replaced.
            _this.Multiply(T);
        }

        /// <summary>
        /// Computes the product of two GTransformations.<br></br>
        /// The matrix is computed  by the multiplication : matrix of the result <br></br>
        /// is <br></br>
        /// <br></br>
        /// <T> * <me> <br></br>
        /// <br></br>
        /// Example : <br></br>
        ///    GT1.PreMultiply(GT2); <br></br>
        /// is equivalent to GT1 = GT2 * GT1.  <br></br>
        /// Warning: The multiplication is not commutative!
        /// </summary>
        public unsafe void PreMultiply(gp_GTrsf T)
        {
            // Changes this object in place to T * this, the reverse order of Multiply.
            global::gp_GTrsf* __this__ = NativeInstance;
            global::gp_GTrsf* __T = Module1._ToCPP(T);
            Module1.byxu(__this__, __T);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Power .<br></br>
        /// Realizes N time the matrix multiplication M * M * M .... <br></br>
        /// with M the matrix associated to the transformation. <br></br>
        /// The multiplicity N can be negative. In this case the <br></br>
        /// matrix used is the invert matrix of M.<br></br>
        /// Raised if N= 0 or the matrix is not inversible.
        /// </summary>
        public unsafe void Power(int N)
        {
            // N = 2 gives M*M, N = -2 gives the inverse of M*M; N = 0 or a singular matrix raises.
            Module1.byxx(NativeInstance, N);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Performs  the transformation on <Coord> .
        /// </summary>
        public unsafe void Transforms(gp_XYZ Coord)
        {
            global::gp_GTrsf* __this__ = NativeInstance;
            // Coord is turned into a native pointer before the call, so any change to it stays on
            // the native side of that conversion.
            global::gp_XYZ* __Coord = Module1._ToCPP(Coord);
            Module1.bhga(__this__, __Coord);
            GC.KeepAlive(this);
        }

	}
}
