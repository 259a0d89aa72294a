/*
 * Overrides DeleteInstance so that a non-null pointer goes to Module1.bpiv and the field is
 * cleared, which leaves a second call with nothing to do.
 */
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	public abstract partial class OwnedNativeAx22dObject : NativeHandles.NativeAx22dObject
	{
		protected unsafe override void DeleteInstance()
		{
            var instance = _NativeInstance;
            if (null != instance)
            {
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }

    }
}
