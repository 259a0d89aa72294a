/*
 * Implements DeleteInstance for quadric tools by passing a non-null pointer to Module1.bpiv and
 * then nulling it.
 */
namespace NativeHandles
{
	public unsafe abstract partial class NativeQuadricOwner : NativeQuadricBase
	{
		protected override void DeleteInstance()
		{
			global::Prs3d_ToolQuadric* instance = _NativeInstance;
			if (instance != null)
			{
				global::Module1.bpiv(instance);
				_NativeInstance = null;
			}
		}
	} //end class NativeQuadricOwner
}
