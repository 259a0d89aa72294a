/*
 * DeleteInstance passes a non-null Geom2dGcc_Circ2d2TanRadGeo pointer to Module1.bbxk, then to
 * Module1.bpiv, and then nulls the field.
 */
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
public unsafe abstract partial class Circ2d2TanRadGeoWrapperBase : NativeGeoWrapperBase
{
	protected override void DeleteInstance()
	{
		global::Geom2dGcc_Circ2d2TanRadGeo* ptr = this._NativeInstance;
        if (ptr != null)
        {
            Module1.bbxk(ptr);
            Module1.bpiv((void*)ptr);
            // With the field null, IsDisposed reports true and a later DisposeInstance skips
            // deletion.
            _NativeInstance = null;
        }
	}
}
}
