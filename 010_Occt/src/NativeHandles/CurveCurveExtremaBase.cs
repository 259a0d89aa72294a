/*
 * Gives curve-curve extrema wrappers their DeleteInstance: a non-null pointer goes to Module1.bcio
 * and then to Module1.bpiv.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract partial class CurveCurveExtremaBase : CurveCurveExtremaNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::GeomAPI_ExtremaCurveCurve* target;
			
			global::GeomAPI_ExtremaCurveCurve* current = _NativeInstance;

			if ((IntPtr)current != IntPtr.Zero)
			{
				target = current;

				global::Occt.Module1.bcio(target);
				global::Occt.Module1.bpiv(target);
				// Zeroing the field makes a repeated call skip both native calls.
				_NativeInstance = (global::GeomAPI_ExtremaCurveCurve*)0;
			}
		}
	}
}
