namespace NativeHandles
{
    public abstract partial class ShapeClassifierBase : NativeHandles.ShapeClassifierNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::TopOpeBRepTool_ShapeClassifier* oldPtr = _NativeInstance;

            if (null != oldPtr)
            {
                Module1.DestroyShapeClassifier(oldPtr);
                Module1.bpiv((void*)oldPtr);

                _NativeInstance = null;
            }
        }
    }
}
