/*
 * Frees the native sweep object held by this wrapper: if the pointer is set, it goes to two native
 * routines in Module1 in turn and is then cleared, so a repeated call does nothing.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
    public unsafe abstract partial class SweepNativeBase : SweepNativeObject
    {
        #region 保护方法

		protected override void DeleteInstance()
		{
			BRepFill_Sweep* ptr;
			var honet__afe_ca_noarg__this_in__BRepFill_Sweep = _NativeInstance;
			if (honet__afe_ca_noarg__this_in__BRepFill_Sweep != null)
			{
				ptr = honet__afe_ca_noarg__this_in__BRepFill_Sweep;
				Module1.axhh(ptr);
                Module1.bpiv((void*)ptr);
				_NativeInstance = (BRepFill_Sweep*)0;
			}
		}
        #endregion
    }
}
