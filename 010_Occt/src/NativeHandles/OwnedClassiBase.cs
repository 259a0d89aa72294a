/*
 * Frees the native TopOpeBRepTool_CLASSI by calling Module1.bnxq then Module1.bpiv on its pointer,
 * then nulls the field; null is skipped.
 */
using System.Security;
namespace NativeHandles {
		public abstract partial class OwnedClassiBase : ClassiBase
		{
			protected unsafe override void DeleteInstance ()
			{
				global::TopOpeBRepTool_CLASSI* instance;
				{
					global::TopOpeBRepTool_CLASSI* current = _NativeInstance;
					instance = current;
				}
				if (null != instance) {
					Module1.bnxq (instance);
					Module1.bpiv ((void*)instance);
					_NativeInstance = null;
				}
			}
				
		}
}
