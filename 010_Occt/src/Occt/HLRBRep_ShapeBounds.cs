/*
 * Converts IntPtr values to HLRBRep_ShapeBounds pointers and wraps them, with ownership chosen by
 * the caller.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class HLRBRep_ShapeBounds : ShapeBoundsOwningHandle
    {
        
        /// <summary>Gets the To</summary>
        public static unsafe global::HLRBRep_ShapeBounds* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero maps to null; other values are reinterpreted unchecked.
            if(instancePtr == System.IntPtr.Zero)
                return null;
            return (global::HLRBRep_ShapeBounds*)instancePtr.ToPointer();
        }

        /// <summary>Img HLRBRep_ShapeBounds</summary>
        /// <param name="instance">传入指针</param>
        public static unsafe HLRBRep_ShapeBounds Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields null instead of a wrapper, so callers must null-check;
            // deleteOnFinalize decides whether the wrapper frees the memory.
            return (instance == System.IntPtr.Zero ) ? null : new HLRBRep_ShapeBounds((global::HLRBRep_ShapeBounds*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>Img HLRBRep_ShapeBounds</summary>
        /// <param name="instance">传入指针</param>
        public static unsafe HLRBRep_ShapeBounds Cast(System.IntPtr instance)
        {
            // This overload leaves ownership to the constructor's default.
            return (instance == System.IntPtr.Zero ) ? null : new HLRBRep_ShapeBounds((global::HLRBRep_ShapeBounds*)instance.ToPointer());
        }        
        /// <summary>
        /// Sharing the pointer without ownership means disposing the clone never frees it, so the
        /// original must outlive every clone.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone does not own it.
            return new HLRBRep_ShapeBounds(this.NativeInstance, false);
        }
    }
}
