/*
 * Frees the wrapped VrmlAPI_Writer through two Module1 calls, then clears the pointer; a null
 * pointer is skipped.
 */
namespace NativeHandles
{
	public abstract partial class VrmlWriterOwningHandle : VrmlWriterNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			global::VrmlAPI_Writer* instance = _NativeInstance;
			if (instance != null)
			{
				Module1.boom(instance);
				Module1.bpiv((void*)instance);
				_NativeInstance = null;
			}
		}
	}
}
