/*
 * Managed wrapper for a native double Jacobi polynomial; its methods forward to Module1 functions,
 * passing the native pointer taken from NativeInstance. To and Cast turn an IntPtr into a raw
 * pointer or a wrapper and return null for IntPtr.Zero. Clone makes a second, non-owning wrapper
 * around the same pointer. Each computing method first checks its array argument for null, then
 * calls the native routine, then keeps this wrapper alive until the call has returned, because a
 * finalizer run during the call could free the polynomial.
 */
using System;

namespace Occt
{
    using NativeHandles;
    using PLib_DoubleJacobiPolynomialPtr = global::PLib_DoubleJacobiPolynomial;

    ///<summary>
    /// 非托管类型自动释放，PLib_DoubleJacobiPolynomial的实例作为成员，需要用
    /// DeleteOnFinalize 属性来设置决定是否由托管类型GC释放内存。
    ///</summary>
    public partial class PLib_DoubleJacobiPolynomial : JacobiPolynomialHandle
    {
        ///<summary>
        /// 类型转换。
        /// 必须确保 unsafe 上下文代码可用
        ///</summary>
        public static new unsafe PLib_DoubleJacobiPolynomialPtr* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : (PLib_DoubleJacobiPolynomialPtr*)instancePtr.ToPointer();
        }

        public static unsafe PLib_DoubleJacobiPolynomial Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // Wraps the address without copying and hands deleteOnFinalize to the constructor; a
            // zero address gives null instead of a wrapper.
            return (instance == IntPtr.Zero) ? null : new PLib_DoubleJacobiPolynomial((PLib_DoubleJacobiPolynomialPtr*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe PLib_DoubleJacobiPolynomial Cast(IntPtr instance)
        {
            // Works like the two-argument Cast but leaves ownership to the one-argument
            // constructor.
            return (instance == IntPtr.Zero) ? null : new PLib_DoubleJacobiPolynomial((PLib_DoubleJacobiPolynomialPtr*)instance.ToPointer());
        }

        /// <summary>
        /// 本对象克隆实现
        /// </summary>
        public override unsafe object Clone()
        {
            // Shares the same native pointer without owning it.
            PLib_DoubleJacobiPolynomial result = new PLib_DoubleJacobiPolynomial(NativeInstance, false);
            return result;
        }

        public unsafe double MaxErrorU(int Dimension, int DegreeU, int DegreeV, int dJacCoeff, TColStd_Array1OfReal JacCoeff)
        {
            PLib_DoubleJacobiPolynomialPtr* native = NativeInstance;
            // A null array throws before any native call, although the polynomial's pointer has
            // already been read.
            if (ReferenceEquals(JacCoeff, null))
                throw new NullReferenceException();
            double result = Module1.PLib_DoubleJacobiPolynomial_MaxErrorU(native, Dimension, DegreeU, DegreeV, dJacCoeff, JacCoeff.NativeInstance);
            // Holds this wrapper until the native call returns, so its finalizer cannot free the
            // polynomial mid-call.
            GC.KeepAlive(this);
            return result;
        }

        public unsafe double MaxErrorV(int Dimension, int DegreeU, int DegreeV, int dJacCoeff, TColStd_Array1OfReal JacCoeff)
        {
            PLib_DoubleJacobiPolynomialPtr* native = NativeInstance;
            if (ReferenceEquals(JacCoeff, null))
                throw new NullReferenceException();
            double result = Module1.PLib_DoubleJacobiPolynomial_MaxErrorV(native, Dimension, DegreeU, DegreeV, dJacCoeff, JacCoeff.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Unlike MaxErrorU and MaxErrorV, this takes degree ranges for both directions plus an
        /// Error value, and passes all of them unchanged to the native routine.
        /// </summary>
        public unsafe double MaxError(int Dimension, int MinDegreeU, int MaxDegreeU, int MinDegreeV, int MaxDegreeV, int dJacCoeff, TColStd_Array1OfReal JacCoeff, double Error)
        {
            PLib_DoubleJacobiPolynomialPtr* native = NativeInstance;
            if (ReferenceEquals(JacCoeff, null))
                throw new NullReferenceException();
            double result = Module1.PLib_DoubleJacobiPolynomial_MaxError(native, Dimension, MinDegreeU, MaxDegreeU, MinDegreeV, MaxDegreeV, dJacCoeff, JacCoeff.NativeInstance, Error);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe double AverageError(int Dimension, int DegreeU, int DegreeV, int dJacCoeff, TColStd_Array1OfReal JacCoeff)
        {
            PLib_DoubleJacobiPolynomialPtr* native = NativeInstance;
            if (ReferenceEquals(JacCoeff, null))
                throw new NullReferenceException();
            double result = Module1.PLib_DoubleJacobiPolynomial_AverageError(native, Dimension, DegreeU, DegreeV, dJacCoeff, JacCoeff.NativeInstance);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void WDoubleJacobiToCoefficients(int Dimension, int DegreeU, int DegreeV, TColStd_Array1OfReal JacCoeff, out TColStd_Array1OfReal Coefficients)
        {
            // The out array is always a new one made here, and its native pointer is passed as the
            // target of the conversion.
            Coefficients = new TColStd_Array1OfReal();
            PLib_DoubleJacobiPolynomialPtr* native = NativeInstance;
            NativeRealArray* coefficientsNative = Coefficients.NativeInstance;
            if (ReferenceEquals(JacCoeff, null))
                throw new NullReferenceException();
            Module1.PLib_DoubleJacobiPolynomial_WDoubleJacobiToCoefficients(native, Dimension, DegreeU, DegreeV, JacCoeff.NativeInstance, coefficientsNative);
            GC.KeepAlive(this);
        }
    }
}
