/*
 * Releases the owned Bnd_B3f through Module1.bpiv and sets the pointer to null, which makes
 * IsDisposed true afterwards.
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
	public abstract partial class FloatBoxOwnedBase : FloatBoxNativeBase
	{
		protected unsafe override void DeleteInstance()
		{
			Bnd_B3f* ptr = _NativeInstance;
			if (null != ptr)
			{
				Module1.bpiv((void*)ptr);
				_NativeInstance = null;
			}
		}
	}
}
