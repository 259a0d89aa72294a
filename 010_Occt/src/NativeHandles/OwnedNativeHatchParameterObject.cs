/*
 * Supplies DeleteInstance for NativeHatchParameterObject. A null pointer returns at once;
 * otherwise the Hatch_Parameter pointer goes to Module1.bpiv and the field is set to null.
 */
using System.Security;
using Occt;
using NativeHandles;

namespace NativeHandles
{
	public abstract partial class OwnedNativeHatchParameterObject : NativeHatchParameterObject
	{
		protected override unsafe void DeleteInstance()
		{
			Hatch_Parameter* p_NativeInstance = _NativeInstance;
			if (p_NativeInstance == null)
			{
				return;
			}
			Hatch_Parameter* cPPInstance = p_NativeInstance;
			Module1.bpiv(cPPInstance);
			this._NativeInstance = (Hatch_Parameter*)0;
		}
	}
}
