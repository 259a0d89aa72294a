namespace NativeHandles
{
    public abstract partial class RegularityBase : NativeHandles.RegularityNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TopOpeBRepTool_REGUW* oldPtr = _NativeInstance;

            if (null != oldPtr)
            {
                Module1.DestroyReguw(oldPtr);
                Module1.bpiv((void*)oldPtr);

                _NativeInstance = null;
            }
        }
    }
}
