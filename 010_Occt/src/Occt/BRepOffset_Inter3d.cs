/*
 * Gives a typed pointer wrapper built on Inter3dNativeBase. When the wrapper owns its pointer,
 * that base's release path calls Module1.ayez and then Module1.bpiv on it. To and Cast hide the
 * base statics and return null for IntPtr.Zero.
 */
using System;

namespace Occt
{
    public partial class BRepOffset_Inter3d : NativeHandles.Inter3dNativeBase
    {
         new public static unsafe global::BRepOffset_Inter3d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepOffset_Inter3d*)instancePtr.ToPointer();
        }

         /// <summary>
         /// IntPtr.Zero gives null. Otherwise the flag decides whether the new wrapper releases the
         /// object when disposed.
         /// </summary>
         new public static unsafe BRepOffset_Inter3d Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffset_Inter3d((global::BRepOffset_Inter3d*)instance.ToPointer(), deleteOnFinalize);
        }
         new public static unsafe BRepOffset_Inter3d Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffset_Inter3d((global::BRepOffset_Inter3d*)instance.ToPointer());
        }
      /// <summary>
      /// The clone shares the pointer but does not own it.
      /// </summary>
      public override unsafe Object Clone()
        {
            return new BRepOffset_Inter3d(NativeInstance, false);
        }
   }
}
