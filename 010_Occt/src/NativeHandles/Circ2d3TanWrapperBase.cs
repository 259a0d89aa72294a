/*
 * DeleteInstance runs Module1.bbxn and then Module1.bpiv on a non-null Geom2dGcc_Circ2d3Tan
 * pointer, and then nulls the field.
 */
using System.Xml.Serialization;
using NativeHandles;

namespace NativeHandles
{
public unsafe abstract partial class Circ2d3TanWrapperBase : NativeTan3WrapperBase
{
	protected override void DeleteInstance()
	{
		global::Geom2dGcc_Circ2d3Tan* ptr = this._NativeInstance;
        if (ptr != null)
        {
            Module1.bbxn(ptr);
            Module1.bpiv((void*)ptr);
            _NativeInstance = null;
        }
	}
}
}
