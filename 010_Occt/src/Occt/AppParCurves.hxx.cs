/*
 * Static methods that forward the native pointers of matrix and vector wrappers to Module1 calls.
 * Arguments taken by ref are null-checked explicitly, and the other wrappers throw
 * NullReferenceException when their NativeInstance is read, so a null wrapper fails before any
 * native call. No method assigns to a ref argument, so the caller's wrapper references stay
 * unchanged.
 */
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	
	
	public unsafe class AppParCurves
	{
		
		/// <summary>
		/// 计算伯恩斯坦插值矩阵，单点
		/// </summary>
		public static void BernsteinMatrix(Int32 NbPoles, math_Vector U, ref math_Matrix A)
		{
			// A null A throws before U is touched.
			math_Matrix Aget = (A);
			if (object.ReferenceEquals(Aget, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Matrix* AInstance = Aget.NativeInstance;
			global::math_Vector* UInstance = U.NativeInstance;
			Module1.brdt(NbPoles, UInstance, AInstance);
		}
		
		/// <summary>
		/// 计算伯恩斯坦插值矩阵，单点，矩阵集
		/// </summary>
		public static void Bernstein(Int32 NbPoles, math_Vector U, ref math_Matrix A, ref math_Matrix DA)
		{
			// The checks run in reverse order: DA is checked before A, then U is read without a
			// check.
			math_Matrix Aget;
			math_Matrix DAget = (DA);
			if (object.ReferenceEquals(DAget, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Matrix* DAInstance = DAget.NativeInstance;
			Aget = (A);
			if (object.ReferenceEquals(Aget, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Matrix* AInstance = Aget.NativeInstance;
			global::math_Vector* UInstance = U.NativeInstance;
			Module1.brds(NbPoles, UInstance, AInstance, DAInstance);
		}
		
		/// <summary>
		/// 计算伯恩斯坦插值矩阵，单点，二次导
		/// </summary>
		public static void SecondDerivativeBernstein(double U, [In, Out] ref math_Vector DDA)
		{
			// Unlike the other methods, U here is a plain double passed by value.
			math_Vector DDAget = DDA;
			if (object.ReferenceEquals(DDAget, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Vector* DDAInstance = DDAget.NativeInstance;
			Module1.brdr(U, DDAInstance);
		}
		
		/// <summary>
		/// 计算样条阶矩阵，批点，矩阵集
		/// </summary>
		public static void SplineFunction(Int32 NbPoles, Int32 Degree, math_Vector Parameters, math_Vector FlatKnots, ref math_Matrix A, ref math_Matrix DA, [In, Out] ref math_IntegerVector Index)
		{
			// Index is checked and read first, then DA, then A; Parameters and FlatKnots are read
			// last without a check.
			math_Matrix Aget;
			math_Matrix DAget;
			math_IntegerVector Indexget = Index;
			if (object.ReferenceEquals(Indexget, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_IntegerVector* IndexInstance = Indexget.NativeInstance;
			DAget = (DA);
			if (object.ReferenceEquals(DAget, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Matrix* DAInstance = DAget.NativeInstance;
			Aget = (A);
			if (object.ReferenceEquals(Aget, null))
			{
				throw new System.NullReferenceException();
			}
			global::math_Matrix* AInstance = Aget.NativeInstance;
			global::math_Vector* FlatKnotsInstance = FlatKnots.NativeInstance;
			global::math_Vector* ParametersInstance = Parameters.NativeInstance;
			Module1.brdq(NbPoles, Degree, ParametersInstance, FlatKnotsInstance, AInstance, DAInstance, IndexInstance);
		}
	}
}
