/*
 * Releases the wrapped native instance when the field is non-null: two native calls receive a
 * pointer into the instance and then the instance itself, and clearing the field afterwards turns
 * any repeat call into a no-op.
 */
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using static Module1;


namespace NativeHandles
{
	public abstract partial class NativeOwnedHandle : SelectionIteratorNativeBase
	{
		/// <summary>
		/// Dereferences the native instance.
		/// </summary>
		protected override unsafe void DeleteInstance()
		{
			var inst = _NativeInstance;
			if (0 != (long)inst)
			{
				besl((opencascade.NativeHandleRef*)((long)inst + 4));

				bpiv((void*)inst);
				_NativeInstance = null;
			}
		}
	}
}
