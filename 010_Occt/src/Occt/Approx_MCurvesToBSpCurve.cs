/*
 * Gives the managed Approx_MCurvesToBSpCurve wrapper helpers that reinterpret an IntPtr as a
 * native pointer or wrap it in a new object, along with a Clone that does not own the object.
 */
using System;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;




namespace Occt
{
	public partial class Approx_MCurvesToBSpCurve : NativeHandles.MCurvesToBSpCurveHandle
	{
		public static unsafe new global::Approx_MCurvesToBSpCurve* To(System.IntPtr instancePtr)
		{
			return (global::Approx_MCurvesToBSpCurve*)(void*)instancePtr;
		}
		
		/// <summary>
		/// Returns null for a zero address. Otherwise deleteOnFinalize sets the new wrapper's
		/// ownership.
		/// </summary>
		public static unsafe new Approx_MCurvesToBSpCurve Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			Approx_MCurvesToBSpCurve instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_MCurvesToBSpCurve((global::Approx_MCurvesToBSpCurve*)instance, deleteOnFinalize);
			return instance_wrap;
		}
		
		public static unsafe new Approx_MCurvesToBSpCurve Cast(System.IntPtr instance)
		{
			Approx_MCurvesToBSpCurve instance_wrap = instance == System.IntPtr.Zero ? null : new Approx_MCurvesToBSpCurve((global::Approx_MCurvesToBSpCurve*)instance);
			return instance_wrap;
		}
		
		public override unsafe object Clone ()
		{
			// Passing false means the clone never frees the shared native object.
			return new Approx_MCurvesToBSpCurve(NativeInstance, false);
		}
		
		
	}
}
