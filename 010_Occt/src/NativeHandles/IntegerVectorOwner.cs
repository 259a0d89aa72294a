/*
 * Releases an owned math_IntegerVector: an address 128 bytes into it goes to one native call, the
 * pointer itself to another, then the field is cleared.
 */
namespace NativeHandles
{
	public unsafe abstract partial class IntegerVectorOwner : IntegerVectorBase
	{
		protected override void DeleteInstance()
		{
			math_IntegerVector* selfPtr = this._NativeInstance;
			if (!(selfPtr == null))
			{
				Module1.aojc((IntBuffer*)((byte*)selfPtr + 128));
				Module1.bpiv(selfPtr);
				this._NativeInstance = null;
			}
		}
	}
}
