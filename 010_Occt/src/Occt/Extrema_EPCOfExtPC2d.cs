/*
 * Converts raw addresses into typed native Extrema_EPCOfExtPC2d pointers or wrappers, turning a
 * zero address into null. Clone returns a second wrapper that does not own the object.
 */
using System;
using NativeHandles;
using Occt;

namespace Occt
{
   /// <summary>
   ///  class EPCOfExtPC2d from Extrema
   /// </summary>
   public partial class Extrema_EPCOfExtPC2d : NativeExtPc2dImpl
   {
      new public static unsafe global::Extrema_EPCOfExtPC2d* To(IntPtr instancePtr)
      {
         if (instancePtr == IntPtr.Zero)
            return null;
         // global:: refers to the native type, since the bare name here means the wrapper class.
         return (global::Extrema_EPCOfExtPC2d*)instancePtr.ToPointer();
      }

      public static unsafe new Extrema_EPCOfExtPC2d Cast(IntPtr instance, bool deleteOnFinalize)
      {
         if (instance == IntPtr.Zero)
            return null;
         // The caller's flag sets whether this wrapper deletes the object.
         return new Extrema_EPCOfExtPC2d((global::Extrema_EPCOfExtPC2d*)instance.ToPointer(), deleteOnFinalize);
      }

      public static unsafe new Extrema_EPCOfExtPC2d Cast(IntPtr instance)
      {
         if (instance == IntPtr.Zero)
            return null;
         return new Extrema_EPCOfExtPC2d((global::Extrema_EPCOfExtPC2d*)instance.ToPointer());
      }

      /// <summary>
      /// The clone shares the native address but does not own it.
      /// </summary>
      public override unsafe object Clone()
      {
         // Valid only as long as the owning wrapper keeps the native object.
         return new Extrema_EPCOfExtPC2d(this.NativeInstance, false);
      }
   }
}
