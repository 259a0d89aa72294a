/*
 * Releases an owned tile sampler by calling Module1.bibe and then Module1.delete with its pointer,
 * then clears the stored pointer.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	unsafe public abstract partial class NativeTileSamplerHandle : NativeTileSamplerHandleBase
	{

		// Others Methods

		override protected void DeleteInstance()
		{
			OpenGl_TileSampler* native = _NativeInstance;
			if (null != native)
			{
				OpenGl_TileSampler* p = native;
				Module1.bibe(p);
				Module1.delete(p, 1080U);
				_NativeInstance = null;
			}
		}
	}
}
