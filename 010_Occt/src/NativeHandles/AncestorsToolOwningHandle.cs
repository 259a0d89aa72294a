/*
 * Deletes the wrapped native pointer for AncestorsToolNativeBase through Module1.bpiv, then clears
 * it so repeat calls do nothing.
 */
using System.Security;
namespace NativeHandles {
		public abstract partial class AncestorsToolOwningHandle : AncestorsToolNativeBase
		{
			protected unsafe override void DeleteInstance ()
			{
				global::TopOpeBRepTool_AncestorsTool* instance = _NativeInstance;
				if (null != instance) {
					Module1.bpiv ((void*)instance);
					_NativeInstance = null;
				}
			}
				
		}
}
