/*
 * Overrides DeleteInstance for OperLibraryWrapper: a non-null ShapeProcess_OperLibrary pointer
 * goes to Module1.bpiv and the field is set to null. ReleaseInstance, SetInstance and the
 * NativeInstancePtr setter therefore no longer reach the throwing base version.
 */
using System.Runtime.ExceptionServices;
using Occt;

namespace NativeHandles
{
	public unsafe abstract partial class OwnedOperLibraryWrapper : OperLibraryWrapper
	{
		protected override void DeleteInstance()
		{
			global::ShapeProcess_OperLibrary* nativeInstance = this._NativeInstance;
			bool flag = nativeInstance != null;
			if (flag)
			{
				Module1.bpiv(nativeInstance);
				this._NativeInstance = null;
			}
		}
	}
}
