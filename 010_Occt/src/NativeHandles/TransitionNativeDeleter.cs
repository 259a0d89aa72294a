/*
 * Frees an owned native IntRes2d_Transition through one SwigCLR module call, then nulls the
 * pointer so that later releases do nothing.
 */
namespace NativeHandles
{
	public abstract unsafe partial class TransitionNativeDeleter : NativeTransitionObject
	{
		protected override void DeleteInstance ()
		{
			global::IntRes2d_Transition* native = _NativeInstance;
			if (native != null)
			{
				SwigCLR._Module.bpiv ((void*) native);
				_NativeInstance = null;
			}
		}
	}
}
