/*
 * Releases an owned math_Vector: an address 256 bytes into it goes to one native call, the pointer
 * to another, then the field is reset.
 */
namespace NativeHandles
{
	public unsafe abstract partial class VectorOwner : VectorBase
	{
		protected override void DeleteInstance()
		{
			math_Vector* selfPtr = this._NativeInstance;
			if (!(selfPtr == null))
			{
				Module1.aoix((NativeRealArray*)((byte*)selfPtr + 256));
				Module1.bpiv(selfPtr);
				this._NativeInstance = null;
			}
		}
	}
}
