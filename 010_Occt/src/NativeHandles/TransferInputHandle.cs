/*
 * Hands the pointer held by a transfer-input handle to Module1.bpiv and then nulls the field, so a
 * repeated delete finds null and does nothing.
 */
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;


namespace NativeHandles
{
	public abstract partial class TransferInputHandle : TransferInputHandleBase
	{
		protected override unsafe void DeleteInstance()
		{
			var native = _NativeInstance;
			if(native != null)
			{
				global::Module1.bpiv((void*)(native));
				_NativeInstance = null;
			}
		}
	}
}
