namespace NativeHandles
{
    public abstract partial class SolidClassifierBase : NativeHandles.NativeSolidClassifierBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TopOpeBRepTool_SolidClassifier* oldPtr = _NativeInstance;

            if (null != oldPtr)
            {
                Module1.DestroySolidClassifier(oldPtr);
                Module1.bpiv((void*)oldPtr);

                _NativeInstance = null;
            }
        }
    }
}
