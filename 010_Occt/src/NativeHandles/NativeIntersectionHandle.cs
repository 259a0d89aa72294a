/*
 * Overrides DeleteInstance to pass the held IntPolyh_Intersection pointer to Module1.bgab and then
 * Module1.bpiv, then nulls it so a repeat call does nothing.
 */
namespace NativeHandles
{
	public abstract partial class NativeIntersectionHandle : NativeIntersectionObject
	{
		protected override unsafe void DeleteInstance()
		{
			IntPolyh_Intersection * instance = _NativeInstance;
			if (instance != null)
			{
				Module1.bgab(instance);
				Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	}
}
