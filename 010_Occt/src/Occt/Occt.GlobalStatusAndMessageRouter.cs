namespace Occt
{
	// AIS_GlobalStatus's members call the status object's own member functions through
	// NativeInstance, typed as the object its constructor takes.
	public unsafe partial class AIS_GlobalStatus {
		public new global::native.AIS_GlobalStatus* NativeInstance { get { return (global::native.AIS_GlobalStatus*)_NativeInstance; } }
	}
}
namespace Occt
{
	public partial class MessageRouter
	{
		// Detaches the managed callback from the native router before the router is released, so
		// the native side never calls a delegate that has been collected.
		private unsafe void ReleaseRouter()
		{
			if (_NativeCallbackDelegate == null)
				return;
			if (_NativeInstance != null)
				Module1.MessageRouter_SetCallback((global::NativeMessageRouter*)_NativeInstance, System.IntPtr.Zero);
			_NativeCallbackDelegate = null;
		}
	}
}
