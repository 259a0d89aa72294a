/*
 * Releases the native TopOpeBRepTool_connexity via Module1.bnyk then Module1.bpiv and nulls the
 * pointer, skipping null.
 */
using System.Security;
namespace NativeHandles {
		public abstract partial class OwnedConnexityBase : ConnexityBase
		{
			protected unsafe override void DeleteInstance ()
			{
				global::TopOpeBRepTool_connexity* instance = _NativeInstance;
				if (null != instance) {
					Module1.bnyk (instance);
					Module1.bpiv ((void*)instance);
					_NativeInstance = null;
				}
			}
				
		}
}
