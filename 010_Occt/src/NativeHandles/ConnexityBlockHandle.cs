/*
 * Lets a handle release its native object once, clearing the pointer so later calls skip the
 * release.
 */
namespace NativeHandles
{
	using System;
	using Occt;
	
	public abstract unsafe partial class ConnexityBlockHandle : NativeHandles.ConnexityBlockHandleBase
	{
		protected override void DeleteInstance()
		{
			var objPtr = this._NativeInstance;
			if(!(System.IntPtr.Zero == new System.IntPtr(objPtr)))
			{
				Module1.aubz(objPtr, 1);
				_NativeInstance = null;
			}
		}
	}
}
