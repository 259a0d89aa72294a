/*
 * Frees the native trim-edge tool held by this wrapper: a non-null pointer goes to two native
 * routines in Module1 and is then zeroed.
 */
using System.Xml.Serialization;

namespace NativeHandles
{
    public unsafe abstract partial class TrimEdgeToolBase : TrimNativeObject
    {
        #region 保护方法

		protected override void DeleteInstance()
		{
			BRepFill_TrimEdgeTool* ptr;
			var honet__afe_ca_noarg__this_in__BRepFill_TrimEdgeTool = _NativeInstance;
			if (honet__afe_ca_noarg__this_in__BRepFill_TrimEdgeTool != null)
			{
				ptr = honet__afe_ca_noarg__this_in__BRepFill_TrimEdgeTool;
				Module1.axhw(ptr);
				Module1.bpiv((void*)ptr);
				// A zeroed pointer makes TrimNativeObject.IsDisposed true, so Finalize_ and later
				// disposals skip deletion.
				_NativeInstance = (BRepFill_TrimEdgeTool*)0;
			}
		}
        #endregion
    }
}
