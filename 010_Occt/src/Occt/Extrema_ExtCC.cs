/*
 * Converts raw addresses into typed native Extrema_ExtCC pointers or wrapper objects, with a zero
 * address giving null instead of a wrapper.
 */
using System;
using NativeHandles;
using Occt;

namespace Occt
{
   /// <summary>
   ///  class ExtCC from Extrema
   /// </summary>
   public partial class Extrema_ExtCC : NativeExtCcImpl
   {
      new public static unsafe global::Extrema_ExtCC* To(IntPtr instancePtr)
      {
         if (instancePtr == IntPtr.Zero)
            return null;
         // global:: picks the native type, not this same-named wrapper class.
         return (global::Extrema_ExtCC*)instancePtr.ToPointer();
      }

      public static unsafe new Extrema_ExtCC Cast(IntPtr instance, bool deleteOnFinalize)
      {
         if (instance == IntPtr.Zero)
            return null;
         // The flag decides whether the wrapper frees the object.
         return new Extrema_ExtCC((global::Extrema_ExtCC*)instance.ToPointer(), deleteOnFinalize);
      }

      public static unsafe new Extrema_ExtCC Cast(IntPtr instance)
      {
         if (instance == IntPtr.Zero)
            return null;
         // Ownership is whatever the one-argument constructor sets.
         return new Extrema_ExtCC((global::Extrema_ExtCC*)instance.ToPointer());
      }
   }
}
