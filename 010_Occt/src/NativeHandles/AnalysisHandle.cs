/*
 * Releases the wrapped native analysis pointer by handing it to Module1.bajg and then
 * Module1.bpiv, and afterwards clears the field.
 */
namespace NativeHandles
{
        public abstract partial class AnalysisHandle : NativeAnalysisHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::ExprIntrp_Analysis* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bajg(instance);
                Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
