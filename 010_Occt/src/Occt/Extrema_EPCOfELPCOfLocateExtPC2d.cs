/*
 * Turns raw addresses into typed native Extrema_EPCOfELPCOfLocateExtPC2d pointers or into
 * wrappers, returning null for a zero address. Clone gives a non-owning second wrapper that
 * releases through NativeElpcLocate2dImpl.
 */
using System;
using NativeHandles;
using Occt;

namespace Occt
{
   /// <summary>
   ///  class EPCOfELPCOfLocateExtPC2d from Extrema
   /// </summary>
   public partial class Extrema_EPCOfELPCOfLocateExtPC2d : NativeElpcLocate2dImpl
   {
      new public static unsafe global::Extrema_EPCOfELPCOfLocateExtPC2d* To(IntPtr instancePtr)
      {
         if (instancePtr == IntPtr.Zero)
            return null;
         // global:: reaches the native type, because the plain name inside this namespace is the
         // wrapper class.
         return (global::Extrema_EPCOfELPCOfLocateExtPC2d*)instancePtr.ToPointer();
      }

      public static unsafe new Extrema_EPCOfELPCOfLocateExtPC2d Cast(IntPtr instance, bool deleteOnFinalize)
      {
         if (instance == IntPtr.Zero)
            return null;
         // The deleteOnFinalize argument decides whether this wrapper frees the object.
         return new Extrema_EPCOfELPCOfLocateExtPC2d((global::Extrema_EPCOfELPCOfLocateExtPC2d*)instance.ToPointer(), deleteOnFinalize);
      }

      public static unsafe new Extrema_EPCOfELPCOfLocateExtPC2d Cast(IntPtr instance)
      {
         if (instance == IntPtr.Zero)
            return null;
         return new Extrema_EPCOfELPCOfLocateExtPC2d((global::Extrema_EPCOfELPCOfLocateExtPC2d*)instance.ToPointer());
      }

      /// <summary>
      /// The clone wraps the same native address without owning it.
      /// </summary>
      public override unsafe object Clone()
      {
         // The clone stays valid only while the owning wrapper has not released the object.
         return new Extrema_EPCOfELPCOfLocateExtPC2d(this.NativeInstance, false);
      }
   }
}
