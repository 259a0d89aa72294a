/*
 * Supplies the native cleanup that EntityListHandleBase requires: an owned Interface_EntityList
 * pointer goes through two Module1 routines and is then cleared.
 */
using Occt;
using NativeHandles;
namespace NativeHandles
{
    public unsafe abstract partial class EntityListNativeHandle : EntityListHandleBase
    {
		protected override void DeleteInstance()
		{
			var p = this._NativeInstance;
			// A null pointer means nothing is left to free. Otherwise the pointer goes to
			// Module1.aqad and then Module1.bpiv, in that order, and the field is nulled.
			if (null != p)
			{
				var p_obj = p;
				Module1.aqad((opencascade.NativeObject2*)p_obj);
				Module1.bpiv((void*)p_obj);
				this._NativeInstance = null;
			}
		}
    }
}
