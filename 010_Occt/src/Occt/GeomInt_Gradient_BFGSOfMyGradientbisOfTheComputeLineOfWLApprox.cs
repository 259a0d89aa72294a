/*
 * Converts IntPtr values into this BFGS solver type: To returns the typed pointer and Cast wraps
 * it, each giving null when the address is zero.
 */
using System;
using XT = NativeHandles;
namespace Occt
{
	public partial class GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox : math_BFGS
	/// for a function with(FUNCTIONTYPE) math_MultipleVarFunctionWithGradient and InfiniteInterval
	{
		public static new unsafe global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox* To(IntPtr instancePtr)
		{
			return (IntPtr.Zero == instancePtr) ? (null) : ((global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox*)instancePtr.ToPointer());
		}
		/// <summary>
		/// deleteOnFinalize goes to the constructor unchanged, so the caller sets it per wrapper.
		/// </summary>
		public static new unsafe GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer(), deleteOnFinalize);
		} 
		/// <summary>
		/// Same zero check as above, without an explicit deleteOnFinalize.
		/// </summary>
		public static new unsafe GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox((global::GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox*)instance.ToPointer());
		} 
		/// <summary>
		/// Builds another wrapper on the same NativeInstance with deleteOnFinalize false rather
		/// than copying native state.
		/// </summary>
		public override unsafe Object Clone()
		{return new GeomInt_Gradient_BFGSOfMyGradientbisOfTheComputeLineOfWLApprox(NativeInstance, false);}
	}
}
