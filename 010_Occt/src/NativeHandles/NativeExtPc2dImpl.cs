/*
 * Deletes the native Extrema_EPCOfExtPC2d object for owning wrappers when the base class releases
 * it.
 */
using Occt;

namespace NativeHandles
{
   /// <summary>
   ///  the base class of ExtPC Algorithms
   /// </summary>
   public abstract partial class NativeExtPc2dImpl : NativeExtPc2dBase
   {
      protected override unsafe void DeleteInstance()
      {
         Extrema_EPCOfExtPC2d* inst = _NativeInstance;
         if (null != inst)
         {
            // The address 0x28 bytes in goes to Module1.basz before the object itself goes to
            // bpiv.
            Module1.basz((Extrema_PCFOfEPCOfExtPC2d*)((byte*)(inst)+0x28));
            Module1.bpiv(inst);

            _NativeInstance = null;
         }
      }
   }
}
