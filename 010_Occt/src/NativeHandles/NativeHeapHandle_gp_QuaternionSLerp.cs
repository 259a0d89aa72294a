/*
 * Supplies DeleteInstance for the gp_QuaternionSLerp wrapper base. A non-null pointer is passed
 * with the size 72u to Module1.delete, with no destructor call, and the field is cleared so
 * IsDisposed becomes true.
 */
using System;
using opencascade;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace NativeHandles
{
public unsafe abstract partial class NativeHeapHandle : NativeHandles.QuaternionSLerpNativeBase
{
	/// <summary>
	/// Override this method to clear your ressources.
	/// </summary>
	protected override void DeleteInstance()
	{
		var __ref__NativeInstance = this._NativeInstance;
		System.Boolean isNull__NativeInstance = (0 == (System.UInt32)__ref__NativeInstance);
		if (!isNull__NativeInstance)
		{
			Module1.delete((void*)__ref__NativeInstance, 72u);
			this._NativeInstance = null;
		}
	}
}
}
