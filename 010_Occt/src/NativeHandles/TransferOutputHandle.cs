/*
 * Overrides deletion to pass the owned pointer and the value 1u to Module1.bojy, then nulls the
 * field so that repeats do nothing.
 */
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;


namespace NativeHandles
{
	public abstract partial class TransferOutputHandle : TransferOutputBase
	{
		protected override unsafe void DeleteInstance()
		{
			var native = _NativeInstance;
			if(native != null)
			{
				global::Module1.bojy(native, 1u);
				_NativeInstance = null;
			}
		}
	}
}
