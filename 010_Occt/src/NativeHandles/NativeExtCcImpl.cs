/*
 * Frees the native Extrema_ExtCC object for owning wrappers with one call to Module1.batd with the
 * argument 1.
 */
using Occt;

namespace NativeHandles
{
   public abstract partial class NativeExtCcImpl : NativeExtCcBase
   {
      protected override unsafe void DeleteInstance()
      {
         Extrema_ExtCC* inst = _NativeInstance;
         if (null != inst)
         {
            Module1.batd(inst, 1);

            _NativeInstance = null;
         }
      }
   }
}
