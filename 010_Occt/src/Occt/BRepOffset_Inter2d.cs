/*
 * Gives a typed pointer wrapper whose lifetime rules come from Inter2dNativeBase and
 * Inter2dObjectBase: an owning wrapper passes its pointer to Module1.bpiv on Dispose or
 * finalization. To and Cast hide the base statics and keep the same null-on-zero behaviour.
 */
using System;

namespace Occt
{
    public partial class BRepOffset_Inter2d : NativeHandles.Inter2dNativeBase
    {
         new public static unsafe global::BRepOffset_Inter2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepOffset_Inter2d*)instancePtr.ToPointer();
        }

         /// <summary>
         /// IntPtr.Zero gives null. Otherwise the flag decides whether the new wrapper releases the
         /// object when disposed.
         /// </summary>
         new public static unsafe BRepOffset_Inter2d Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffset_Inter2d((global::BRepOffset_Inter2d*)instance.ToPointer(), deleteOnFinalize);
        }
         new public static unsafe BRepOffset_Inter2d Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffset_Inter2d((global::BRepOffset_Inter2d*)instance.ToPointer());
        }
      /// <summary>
      /// The clone shares the pointer but does not own it.
      /// </summary>
      public override unsafe Object Clone()
        {
            return new BRepOffset_Inter2d(NativeInstance, false);
        }
   }
}
