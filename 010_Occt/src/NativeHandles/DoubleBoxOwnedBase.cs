/*
 * Frees the owned Bnd_B3d by passing it to Module1.bpiv, then nulls the field so later teardown
 * sees the wrapper as disposed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Xml.Serialization;
using Occt;
using NativeHandles;
namespace NativeHandles
{
	public abstract partial class DoubleBoxOwnedBase : DoubleBoxNativeBase
	{
		protected unsafe override void DeleteInstance()
		{
			Bnd_B3d* ptr = _NativeInstance;
			if (null != ptr)
			{
				Module1.bpiv((void*)ptr);
				_NativeInstance = null;
			}
		}
	}
}
