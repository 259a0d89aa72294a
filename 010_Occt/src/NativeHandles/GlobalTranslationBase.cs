/*
 * Supplies the deletion step that NativeTranslationBase requires: the native translation
 * constraint is freed through Module1, then the pointer is cleared so a repeated call does
 * nothing.
 */
namespace NativeHandles
{
    using System.Runtime.CompilerServices;

    public abstract partial class GlobalTranslationBase : NativeTranslationBase
    {
        protected override unsafe void DeleteInstance()
        {
            Plate_GlobalTranslationConstraint* nativeInstance = this._NativeInstance;
            if (null != nativeInstance)
            {
                Module1.DeleteGlobalTranslationConstraint(nativeInstance, 1);
                this._NativeInstance = null;
            }
        }
    }
}
