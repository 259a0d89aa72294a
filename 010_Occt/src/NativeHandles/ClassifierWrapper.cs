/*
 * Releases the wrapped native classifier by passing its pointer to Module1.atkc, then nulls the
 * field so IsDisposed reports true.
 */
namespace NativeHandles
{
    public abstract partial class ClassifierWrapper : NativeClassifierWrapper
    {
        protected override unsafe void DeleteInstance()
        {
            BRepClass3d_SClassifier* native = _NativeInstance;
            if (native != null)
            {
                Module1.atkc(native, 1u);
                _NativeInstance = default(BRepClass3d_SClassifier*);
            }
        }
    }
}
