/*
 * Frees the native HLRBRep_HLRToShape object for owning wrappers when DisposeEx or SetInstance
 * calls DeleteInstance. The exported destructor runs, the same pointer is then passed to
 * Module1.bpiv, and the field is cleared.
 */
using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace NativeHandles
{
public unsafe abstract partial class HlrToShapeOwner : NativeHandles.HlrToShapeHandle
{
	/// <summary>
	/// Override this method to clear your ressources.
	/// </summary>
	protected override void DeleteInstance()
	{
		global::HLRBRep_HLRToShape* __ref__NativeInstance = this._NativeInstance;
		System.Boolean isNull__NativeInstance = (0 == (System.UInt32)__ref__NativeInstance);
		if (!isNull__NativeInstance)
		{
			global::HLRBRep_HLRToShape* p_this = __ref__NativeInstance;
			cpp_exports.HLRBRep_HLRToShape_destructor(p_this);
			Module1.bpiv((void*)p_this);
			// Clearing the field makes IsDisposed report true afterwards.
			this._NativeInstance = null;
		}
	}
}
}
