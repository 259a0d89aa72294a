/*
 * Turns raw addresses into typed native Extrema_EPCOfELPCOfLocateExtPC pointers or into wrapper
 * objects, mapping a zero address to null rather than wrapping it. Clone returns a second wrapper
 * over the same native object.
 */
using System;
using NativeHandles;
using Occt;

namespace Occt
{
   /// <summary>
   ///  class EPCOfELPCOfLocateExtPC from Extrema
   /// </summary>
   public partial class Extrema_EPCOfELPCOfLocateExtPC : EpcFrameHandle
   {
      new public static unsafe global::Extrema_EPCOfELPCOfLocateExtPC* To(IntPtr instancePtr)
      {
         if (instancePtr == IntPtr.Zero)
            return null;
         // global:: selects the native type, because inside this namespace the bare name means
         // this wrapper class.
         return (global::Extrema_EPCOfELPCOfLocateExtPC*)instancePtr.ToPointer();
      }

      public static unsafe new Extrema_EPCOfELPCOfLocateExtPC Cast(IntPtr instance, bool deleteOnFinalize)
      {
         if (instance == IntPtr.Zero)
            return null;
         // The caller's flag decides whether the new wrapper deletes the native object.
         return new Extrema_EPCOfELPCOfLocateExtPC((global::Extrema_EPCOfELPCOfLocateExtPC*)instance.ToPointer(), deleteOnFinalize);
      }

      public static unsafe new Extrema_EPCOfELPCOfLocateExtPC Cast(IntPtr instance)
      {
         if (instance == IntPtr.Zero)
            return null;
         return new Extrema_EPCOfELPCOfLocateExtPC((global::Extrema_EPCOfELPCOfLocateExtPC*)instance.ToPointer());
      }

      /// <summary>
      /// The clone does not own it.
      /// </summary>
      public override unsafe object Clone()
      {
         // Disposing the clone never frees the object, so the clone is usable only until the
         // owning wrapper releases it.
         return new Extrema_EPCOfELPCOfLocateExtPC(this.NativeInstance, false);
      }
   }
}
