/*
 * Frees the native dumper by passing it, cast to NativeDumperData, to DestroyDumperData, then to
 * Module1.bpiv, and nulls the pointer so repeats do nothing.
 */
namespace NativeHandles
{
    public abstract unsafe partial class DumperHandle : DumperHandleBase
    {
        protected override void DeleteInstance()
        {
            global::TopOpeBRepDS_Dumper* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.DestroyDumperData((global::opencascade.NativeDumperData*)instance);
                Module1.bpiv(instance);
                _NativeInstance = null;
            }
        }
    }
}
