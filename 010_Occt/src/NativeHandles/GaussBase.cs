/*
 * Supplies native cleanup for Gauss wrappers, which NativeGaussBase runs when it owns the pointer:
 * a non-null pointer goes to Module1.delete with 12u, then the field is nulled.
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
	public abstract partial class GaussBase : NativeGaussBase
	{
		protected override unsafe void DeleteInstance()
		{
			BRepGProp_Gauss* nativeInstance = _NativeInstance;
			if (!(0 == (nint)nativeInstance))
			{
				Module1.delete(nativeInstance, 12u);
				_NativeInstance = null;
			}
		}
	}
}
