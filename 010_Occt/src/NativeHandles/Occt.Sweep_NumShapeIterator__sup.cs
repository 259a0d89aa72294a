/*
 * Gives owned iterator wrappers their release step: DeleteInstance passes a non-null native
 * pointer to Module1.bpiv and then clears it, so a repeated call does nothing.
 */
namespace NativeHandles
{
    using System.Xml.Serialization;

    public abstract partial class OwnedNativeNumShapeIteratorObject : NativeNumShapeIteratorObject
    {
        /// <summary>
        /// Customized code of release memory
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            Sweep_NumShapeIterator* nativePointer = this._NativeInstance;
            if ((0 != ((int)nativePointer)))
            {
                Module1.bpiv(nativePointer);
                _NativeInstance = null;
            }
        }
   }
}
