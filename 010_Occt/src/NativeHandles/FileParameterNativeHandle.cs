/*
 * Supplies the native cleanup required by FileParameterHandleBase: an owned
 * Interface_FileParameter pointer goes through two Module1 routines and is then cleared.
 */
using Occt;
using NativeHandles;
namespace NativeHandles
{
    public unsafe abstract partial class FileParameterNativeHandle : FileParameterHandleBase
    {
		protected override void DeleteInstance()
		{
			var p = this._NativeInstance;
			// Nothing happens for a null pointer. Otherwise the pointer goes to Module1.byhn and
			// then Module1.bpiv, and the field is nulled.
			if (null != p)
			{
				var p_obj = p;
				Module1.byhn(p_obj);
				Module1.bpiv((void*)p_obj);
				this._NativeInstance = null;
			}
		}
    }
}
