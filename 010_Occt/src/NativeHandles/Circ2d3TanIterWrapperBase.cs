/*
 * DeleteInstance passes a non-null Geom2dGcc_Circ2d3TanIter pointer straight to Module1.bpiv, with
 * no call before it, and then nulls the field.
 */
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
public unsafe abstract partial class Circ2d3TanIterWrapperBase : NativeIterWrapperBase
{
	protected override void DeleteInstance()
	{
		global::Geom2dGcc_Circ2d3TanIter* ptr = this._NativeInstance;
        if (ptr != null)
        {
            Module1.bpiv((void*)ptr);
            _NativeInstance = null;
        }
	}
}
}
