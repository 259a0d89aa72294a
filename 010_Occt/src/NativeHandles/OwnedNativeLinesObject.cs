/*
 * Overrides DeleteInstance: a null pointer is left alone; otherwise Module1.beab and then
 * Module1.bpiv run on it, and the pointer is cleared.
 */
using System.Security;
using Occt;
using NativeHandles;

namespace NativeHandles
{
	public abstract partial class OwnedNativeLinesObject : NativeLinesObject
	{
		protected override unsafe void DeleteInstance()
		{
			HLRAppli_ReflectLines* p_NativeInstance = _NativeInstance;
			if (p_NativeInstance == null)
			{
				return;
			}
			HLRAppli_ReflectLines* cPPInstance = p_NativeInstance;
			Module1.beab(cPPInstance);
			Module1.bpiv(cPPInstance);
			this._NativeInstance = (HLRAppli_ReflectLines*)0;
		}
	}
}
