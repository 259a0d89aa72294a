/*
 * Releases an owned AppDef_Variational by passing a non-null pointer to two native calls, then
 * clearing the field.
 */
namespace NativeHandles
{
	public unsafe abstract partial class AppDefVariationalOwner : AppDefVariationalBase
	{
		protected override void DeleteInstance()
		{
			AppDef_Variational* selfPtr = this._NativeInstance;
			if (!(selfPtr == null))
			{
				Module1.arqw(selfPtr);
				Module1.bpiv(selfPtr);
				this._NativeInstance = null;
			}
		}

	}
}
