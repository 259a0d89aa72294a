/*
 * Supplies DeleteInstance for owning HLRBRep_PolyHLRToShape wrappers. A null pointer is skipped;
 * otherwise the exported class destructor runs with the argument 1u, and the field is cleared so
 * the wrapper reads as disposed.
 */
using System;
using opencascade;
using Occt;

using size_t = System.UInt32;
using wchar_t = System.UInt32;

namespace NativeHandles
{
public unsafe abstract partial class PolyHlrToShapeOwner : NativeHandles.PolyHlrToShapeHandle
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
			var p_this = __ref__NativeInstance;
			cpp_exports.HLRBRep_PolyHLRToShape_to_class_destructor(p_this, 1u);
			this._NativeInstance = null;
		}
	}
}
}
