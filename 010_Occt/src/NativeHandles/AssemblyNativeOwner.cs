/*
 * Frees an owned native assembly: if the pointer is set, it goes to Module1.bazm and then to
 * Module1.bpiv, and the field is cleared.
 */
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;

namespace NativeHandles
{
	public abstract partial class AssemblyNativeOwner : NativeAssemblyBase
	{
		protected override unsafe void DeleteInstance()
		{
			FEmTool_Assembly* __tr0;
			FEmTool_Assembly* __tr1 = _NativeInstance;
			if (!(null == __tr1)) {
				__tr0 = __tr1;
				Module1.bazm(__tr0);
				Module1.bpiv(__tr0);
				_NativeInstance = null;
			}
		}
	}
}
