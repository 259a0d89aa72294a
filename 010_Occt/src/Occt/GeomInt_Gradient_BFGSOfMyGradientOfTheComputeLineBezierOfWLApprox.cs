/*
 * Maps raw pointers to the BFGS solver wrapper: To yields the typed pointer, Cast yields a new
 * managed wrapper, and both return null for IntPtr.Zero.
 */
using System;
using XT = NativeHandles;
namespace Occt
{
	public partial class GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox : math_BFGS
	/// here is the BFGS algorithm from math for a function
	/// with(FUNCTIONTYPE) math_MultipleVarFunctionWithGradient
	/// on InfiniteInterval
	{
		/// <summary>
		/// Hides the inherited To so callers get this specific native type without casting.
		/// </summary>
		public static new unsafe global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox* To(IntPtr instancePtr)
		{
			return (IntPtr.Zero == instancePtr) ? (null) : ((global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox*)instancePtr.ToPointer());
		}
		/// <summary>
		/// No wrapper is built for a zero address.
		/// </summary>
		public static new unsafe GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
		} 
		public static new unsafe GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox((global::GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox*)instance.ToPointer());
		} 
		/// <summary>
		/// Shares NativeInstance with deleteOnFinalize set to false; the clone points at the same
		/// native solver as the original.
		/// </summary>
		public override unsafe Object Clone()
		{return new GeomInt_Gradient_BFGSOfMyGradientOfTheComputeLineBezierOfWLApprox(NativeInstance, false);}
	}
}
