/*
 * Overrides DeleteInstance to pass the held CorrectFace2d pointer to two Module1 calls and then
 * null it, so a repeated call does nothing.
 */
namespace NativeHandles
{
	public abstract partial class ManagedCorrectFaceBase : NativeCorrectFaceBase
	{
		protected override unsafe void DeleteInstance()
		{
			TopOpeBRepBuild_CorrectFace2d* native = _NativeInstance;
			if (native != null)
			{
				TopOpeBRepBuild_CorrectFace2d* __to_del = native;
				Module1.DeleteCorrectFace2d(__to_del);
				Module1.bpiv((void*)__to_del);
				_NativeInstance = null;
			}
		}
	}
}
