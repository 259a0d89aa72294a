/*
 * Gives the CurvIntSurf wrapper its teardown: a non-null native pointer is handed to
 * Module1.DestroyCurvIntSurf and the field is then nulled.
 */
using Occt;

#pragma warning disable

namespace NativeHandles
{
	public abstract partial class CurvIntSurfBase : CurvIntSurfObjectBase
	{
		protected override unsafe void DeleteInstance()
		{
			IntPatch_CurvIntSurf* tmp = _NativeInstance;
			if (null != tmp)
			{
				Module1.DestroyCurvIntSurf(tmp, (uint)unchecked(1));
				_NativeInstance = null;
			}
		}
	}
}
