/*
 * Gives owning wrappers their DeleteInstance: it hands the native pointer to Module1.bpiv and then
 * nulls the field, so the same pointer is not released twice.
 */
namespace NativeHandles
{
    public abstract unsafe partial class OwnedNumericCurveWrapper : global::NativeHandles.NumericCurveWrapper
    {
        protected override void DeleteInstance()
        {
            global::Geom2dLProp_NumericCurInf2d* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
