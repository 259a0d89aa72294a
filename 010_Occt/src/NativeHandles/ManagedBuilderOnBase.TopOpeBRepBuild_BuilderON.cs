/*
 * Overrides DeleteInstance to pass the held BuilderON pointer to two Module1 calls and then null
 * it, so a repeated call does nothing.
 */
namespace NativeHandles
{
	public abstract partial class ManagedBuilderOnBase : NativeBuilderOnBase
	{
		protected override unsafe void DeleteInstance()
		{
			TopOpeBRepBuild_BuilderON* native = _NativeInstance;
			if (native != null)
			{
				TopOpeBRepBuild_BuilderON* __to_del = native;
				Module1.DeleteBuilderON(__to_del);
				Module1.bpiv((void*)__to_del);
				_NativeInstance = null;
			}
		}
	}
}
