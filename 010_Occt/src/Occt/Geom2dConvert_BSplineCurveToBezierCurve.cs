/*
 * Exposes a native Geom2dConvert_BSplineCurveToBezierCurve object to managed code. Static helpers
 * turn an IntPtr into a raw pointer or into a wrapper. Instance members forward this wrapper's
 * NativeInstance pointer to functions in opencascade.Geom2dConvert_BSplineCurveToBezierCurve. Each
 * forwarding call ends with GC.KeepAlive, so the wrapper stays reachable while native code uses
 * the pointer.
 */
namespace Occt
{

	public partial class Geom2dConvert_BSplineCurveToBezierCurve : NativeHandles.BezierConversionBase
	{

		public static unsafe global::Geom2dConvert_BSplineCurveToBezierCurve* To(System.IntPtr instancePtr)
		{
			return (global::Geom2dConvert_BSplineCurveToBezierCurve*) (instancePtr == System.IntPtr.Zero ? null : instancePtr.ToPointer());
		}
		public static unsafe Geom2dConvert_BSplineCurveToBezierCurve Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// IntPtr.Zero yields null rather than a wrapper around a null pointer.
			return instance == System.IntPtr.Zero ? null : new Geom2dConvert_BSplineCurveToBezierCurve((global::Geom2dConvert_BSplineCurveToBezierCurve*) instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe Geom2dConvert_BSplineCurveToBezierCurve Cast(System.IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new Geom2dConvert_BSplineCurveToBezierCurve((global::Geom2dConvert_BSplineCurveToBezierCurve*) instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Occt.Geom2dConvert_BSplineCurveToBezierCurve(NativeInstance, false);
		}
		public unsafe void Knots(out Occt.TColStd_Array1OfReal TKnots)
		{
			// The out array is always a new instance created here. Its native pointer goes to the
			// native Knots call, so the result is read back only through that array.
			TKnots = new global::Occt.TColStd_Array1OfReal();
			global::Geom2dConvert_BSplineCurveToBezierCurve* __this_nativeInstance = NativeInstance;
			var __KnotsNative1 = (global::NativeRealArray*) (object.ReferenceEquals(TKnots, null) ? throw new System.NullReferenceException() : TKnots.NativeInstance);
			global::opencascade.Geom2dConvert_BSplineCurveToBezierCurve.Knots(__this_nativeInstance, __KnotsNative1);
			global::System.GC.KeepAlive(this);
		}

		public unsafe int NbArcs
		{
			get
			{
				// The count is read from the native object on each access and is not cached.
				var __ret = global::opencascade.Geom2dConvert_BSplineCurveToBezierCurve.NbArcs(NativeInstance);
				global::System.GC.KeepAlive(this);
				return __ret;
			}
		}
	}
}
