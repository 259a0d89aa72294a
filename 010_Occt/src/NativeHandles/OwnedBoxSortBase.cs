/*
 * Frees the native TopOpeBRepTool_BoxSort by passing its pointer to Module1.cctx then
 * Module1.bpiv, then nulls the field; null is skipped.
 */
using System.Security;
namespace NativeHandles {
		public abstract partial class OwnedBoxSortBase : BoxSortBase
		{
			protected unsafe override void DeleteInstance ()
			{
				global::TopOpeBRepTool_BoxSort* instance;
				{
					global::TopOpeBRepTool_BoxSort* current = _NativeInstance;
					instance = current;
				}
				if (null != instance) {
					Module1.cctx (instance);
					Module1.bpiv ((void*)instance);
					_NativeInstance = null;
				}
			}
				
		}
}
