/*
 * Releases an owned directory iterator by making two native calls on its pointer in a fixed order,
 * then clears the field so a repeat call does nothing.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	unsafe public abstract partial class NativeDirectoryIteratorHandle : NativeDirectoryIteratorBase
	{

		// Others Methods

		override protected void DeleteInstance()
		{
			OSD_DirectoryIterator* native = _NativeInstance;
			if (null != native)
			{
				OSD_DirectoryIterator* p = native;
				Module1.bidf(p);
				Module1.bpiv(p);
				_NativeInstance = null;
			}
		}
	}
}
