namespace NativeHandles
{
    public abstract partial class TopOpeBRepShapeToolOwner : NativeHandles.NativeShapeToolBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TopOpeBRepTool_ShapeTool* oldPtr = _NativeInstance;

            if (null != oldPtr)
            {
                Module1.bpiv((void*)oldPtr);

                _NativeInstance = null;
            }
        }
    }
}
