/*
 * Frees the wrapped Geom2dLProp_Curve2dTool by passing it to Module1.bpiv, then nulls the pointer
 * so a repeated call does nothing.
 */
namespace NativeHandles
{
    public abstract unsafe partial class OwnedCurve2dToolWrapper : global::NativeHandles.Curve2dToolWrapper
    {
        protected override void DeleteInstance()
        {
            global::Geom2dLProp_Curve2dTool* instance = _NativeInstance;
            if (instance != null)
            {
                global::Module1.bpiv((void*)instance);
                _NativeInstance = null;
            }
        }
    }
}
