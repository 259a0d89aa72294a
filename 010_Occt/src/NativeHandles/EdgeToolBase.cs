/*
 * Overrides the edge-tool wrapper's native cleanup: a non-null pointer is handed to Module1.bpiv
 * and the field is then nulled, so a second call does nothing.
 */
using System;
using System.Diagnostics.Contracts;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
namespace NativeHandles
{
	public abstract partial class EdgeToolBase : EdgeToolNativeBase
	{
		protected override unsafe void DeleteInstance()
		{
			BRepGProp_EdgeTool* nativeInstance = _NativeInstance;
			if (!(0 == (nint)nativeInstance))
			{
				Module1.bpiv(nativeInstance);
				_NativeInstance = null;
			}
		}
	}
}
