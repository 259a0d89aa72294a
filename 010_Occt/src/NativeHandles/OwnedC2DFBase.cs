/*
 * Releases the native TopOpeBRepTool_C2DF with Module1.bnxi then Module1.bpiv, then clears the
 * pointer; a null pointer is left alone.
 */
using System.Security;
namespace NativeHandles {
		public abstract partial class OwnedC2DFBase : C2DFBase
		{
			protected unsafe override void DeleteInstance ()
			{
				global::TopOpeBRepTool_C2DF* instance;
				{
					global::TopOpeBRepTool_C2DF* current = _NativeInstance;
					instance = current;
				}
				if (null != instance) {
					Module1.bnxi (instance);
					Module1.bpiv ((void*)instance);
					_NativeInstance = null;
				}
			}
				
		}
}
