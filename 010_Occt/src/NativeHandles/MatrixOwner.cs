/*
 * Releases an owned math_Matrix: an address 16 bytes in goes to one native call, the pointer to
 * another, then the field is nulled.
 */
namespace NativeHandles
{
	public unsafe abstract partial class MatrixOwner : MatrixBase
	{
		protected override void DeleteInstance()
		{
			math_Matrix* selfPtr = this._NativeInstance;
			if (!(selfPtr == null))
			{
				Module1.brdg((math_DoubleTab*)((byte*)selfPtr + 16));
				Module1.bpiv(selfPtr);
				this._NativeInstance = null;
			}
		}
	}
}
