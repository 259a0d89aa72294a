/*
 * Gives owned Prs3d_Text wrappers their release step: the pointer goes to Module1.bpiv and is then
 * cleared.
 */
namespace NativeHandles
{
	public unsafe abstract partial class NativeTextOwner : NativeTextBase
	{
		protected override void DeleteInstance()
		{
			global::Prs3d_Text* instance = _NativeInstance;
			if (instance != null)
			{
				global::Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	} //end class NativeTextOwner
}
