/*
 * Supplies the release step for wrappers of a native Bisector_Bisec, passing the owned pointer to
 * two SwigCLR module calls and then clearing it.
 */
namespace NativeHandles
{
	public abstract unsafe partial class BisectorNativeDeleter : NativeBisectorBisecObject
	{
		protected override void DeleteInstance ()
		{
			global::Bisector_Bisec* native = _NativeInstance;
			if (native != null)
			{
				SwigCLR._Module.asdo ((opencascade.TrimmedCurve2dHandle*) native);
				SwigCLR._Module.bpiv ((void*) native);
				_NativeInstance = null;
			}
		}
	}
}
