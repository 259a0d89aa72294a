namespace NativeHandles
{
    public abstract unsafe partial class OwnedNativeWrapper2 : global::NativeHandles.NativeWrapper10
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
