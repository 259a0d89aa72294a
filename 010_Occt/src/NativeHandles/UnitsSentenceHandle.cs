/*
 * Deletes an owned sentence in two native steps, then clears the field.
 */
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;


namespace NativeHandles
{
	public abstract partial class UnitsSentenceHandle : UnitsSentenceBase
	{
		protected override unsafe void DeleteInstance()
		{
			var native = _NativeInstance;
			if(native != null)
			{
				// Module1.bolc receives the pointer viewed as opencascade.NativeSentence first.
				// Module1.bpiv then receives the same raw address, and the order is kept.
				opencascade.NativeSentence* native2 = (opencascade.NativeSentence*)native;
				global::Module1.bolc((opencascade.NativeSentence*)(native2));
				global::Module1.bpiv((void*)(native));
				_NativeInstance = null;
			}
		}
	}
}
