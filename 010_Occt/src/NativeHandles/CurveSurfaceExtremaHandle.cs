/*
 * Gives curve-surface extrema wrappers their DeleteInstance; a null pointer is left alone, so
 * repeated calls do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract partial class CurveSurfaceExtremaHandle : CurveSurfaceExtremaBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::GeomAPI_ExtremaCurveSurface* target;
			
			global::GeomAPI_ExtremaCurveSurface* current = _NativeInstance;

			if ((IntPtr)current != IntPtr.Zero)
			{
				target = current;

				// avvl gets the Extrema_ExtCS located 8 bytes into the object, before bpiv
				// receives the whole object.
				global::Occt.Module1.avvl((global::Extrema_ExtCS*)((byte*)target + 8));
				global::Occt.Module1.bpiv(target);
				_NativeInstance = (global::GeomAPI_ExtremaCurveSurface*)0;
			}
		}
	}
}
