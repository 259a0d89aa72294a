/*
 * Supplies native deletion for Extrema_EPCOfELPCOfLocateExtPC2d wrappers, which the base release
 * calls only when owning.
 */
using Occt;

namespace NativeHandles
{
   /// <summary>
   ///  the base class of LocateExtPC Algorithms
   /// </summary>
   public abstract partial class NativeElpcLocate2dImpl : NativeElpcLocate2dBase
   {
      protected override unsafe void DeleteInstance()
      {
         Extrema_EPCOfELPCOfLocateExtPC2d* inst = _NativeInstance;
         if (null != inst)
         {
            // The address 0x28 bytes past the object goes to Module1.basp, and only afterwards is
            // the object itself passed to bpiv.
            Module1.basp((Extrema_PCFOfEPCOfELPCOfLocateExtPC2d*)((byte*)(inst)+0x28));
            Module1.bpiv(inst);

            _NativeInstance = null;
         }
      }
   }
}
