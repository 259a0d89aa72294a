/*
 * DeleteInstance hands a non-null Geom2dGcc_Circ2d2TanRad pointer to Module1.bbxh and then
 * Module1.bpiv, and then clears the field.
 */
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
public unsafe abstract partial class Circ2d2TanRadWrapperBase : Circ2d2TanRadNativeBase
{
	protected override void DeleteInstance()
	{
		global::Geom2dGcc_Circ2d2TanRad* ptr = this._NativeInstance;
        if (ptr != null)
        {
            Module1.bbxh(ptr);
            Module1.bpiv((void*)ptr);
            // A null field makes a repeated call fall through the check and do nothing.
            _NativeInstance = null;
        }
	}
}
}
