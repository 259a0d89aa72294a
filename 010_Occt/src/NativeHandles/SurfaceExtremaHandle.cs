/*
 * Gives surface-surface extrema wrappers their DeleteInstance; a null pointer is left untouched,
 * so repeated calls do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract partial class SurfaceExtremaHandle : SurfaceExtremaBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::GeomAPI_ExtremaSurfaceSurface* target;
			
			global::GeomAPI_ExtremaSurfaceSurface* current = _NativeInstance;

			if ((IntPtr)current != IntPtr.Zero)
			{
				target = current;

				// avwc gets the Extrema_ExtSS located 8 bytes into the object, before bpiv
				// receives the whole object.
				global::Occt.Module1.avwc((global::Extrema_ExtSS*)((byte*)target + 8));
				global::Occt.Module1.bpiv(target);
				_NativeInstance = (global::GeomAPI_ExtremaSurfaceSurface*)0;
			}
		}
	}
}
