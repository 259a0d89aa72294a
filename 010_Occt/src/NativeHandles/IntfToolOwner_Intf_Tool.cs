/*
 * Supplies DeleteInstance for owning Intf_Tool wrappers. A non-null pointer goes straight to
 * Module1.bpiv, with no destructor call before it, and the field is then cleared so the wrapper
 * reads as disposed.
 */
using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace NativeHandles
{
public unsafe abstract partial class IntfToolOwner : NativeHandles.IntfToolHandle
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
			global::Intf_Tool* p_this = __ref__NativeInstance;
			Module1.bpiv((void*)p_this);
			this._NativeInstance = null;
		}
	}
}
}
