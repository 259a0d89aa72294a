/*
 * Supplies native cleanup for face wrappers, which NativeFaceBase runs when it owns the pointer: a
 * non-null pointer goes to Module1.axjp with 1u, then the field is nulled.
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
	public abstract partial class FaceBase : NativeFaceBase
	{
		protected override unsafe void DeleteInstance()
		{
			BRepGProp_Face* nativeInstance = _NativeInstance;
			if (!(0 == (nint)nativeInstance))
			{
				Module1.axjp(nativeInstance, 1u);
				_NativeInstance = null;
			}
		}
	}
}
