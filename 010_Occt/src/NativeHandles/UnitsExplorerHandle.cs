/*
 * Deletes an owned explorer by calling Module1.bokr with the pointer and 1u, then nulls the field
 * so a second call is a no-op.
 */
using System.Xml.Serialization;

using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;


namespace NativeHandles
{
	public abstract partial class UnitsExplorerHandle : UnitsExplorerBase
	{
		protected override unsafe void DeleteInstance()
		{
			var native = _NativeInstance;
			if(native != null)
			{
				global::Module1.bokr(native, 1u);
				_NativeInstance = null;
			}
		}
	}
}
