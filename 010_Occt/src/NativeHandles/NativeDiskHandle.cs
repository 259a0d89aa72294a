/*
 * Releases an owned disk object with one native call on its pointer, then clears the field.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
	unsafe public abstract partial class NativeDiskHandle : NativeDiskBase
	{

		// Others Methods

		override protected void DeleteInstance()
		{
			OSD_Disk* native = _NativeInstance;
			if (null != native)
			{
				OSD_Disk* p = native;
				Module1.bidk(p, 1U);
				_NativeInstance = null;
			}
		}
	}
}
