/*
 * Gives a typed pointer wrapper built on IntervalNativeBase, which releases an owned pointer
 * through Module1.bpiv on Dispose or finalization. To and Cast return null for IntPtr.Zero instead
 * of wrapping address zero.
 */
using System;

namespace Occt
{
    public partial class BRepOffset_Interval : NativeHandles.IntervalNativeBase
    {
        public static unsafe global::BRepOffset_Interval* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::BRepOffset_Interval*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero gives null. Otherwise the flag decides whether the new wrapper releases the
        /// object when disposed.
        /// </summary>
        public static unsafe BRepOffset_Interval Cast(IntPtr instance, Boolean deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffset_Interval((global::BRepOffset_Interval*)instance.ToPointer(),deleteOnFinalize);
        }
        public static unsafe BRepOffset_Interval Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;
            return new BRepOffset_Interval((global::BRepOffset_Interval*)instance.ToPointer());
        }
      /// <summary>
      /// The clone shares the pointer but does not own it.
      /// </summary>
      public override unsafe Object Clone()
        {
            return new BRepOffset_Interval(NativeInstance, false);
        }
   }
}
