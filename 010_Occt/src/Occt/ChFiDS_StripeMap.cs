/*
 * Turns raw IntPtr values into ChFiDS_StripeMap pointers or managed wrappers. To only reinterprets
 * the address. Each Cast returns null for IntPtr.Zero and otherwise wraps the address in a new
 * object, whose DeleteInstance is the one in StripeMapWrapperBase.
 */
using System;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    public unsafe partial class ChFiDS_StripeMap : NativeHandles.StripeMapWrapperBase
    {
        public static unsafe global::ChFiDS_StripeMap* To(IntPtr instancePtr)
        {
            // Zero maps to a null pointer, and any other address is cast without checks and
            // without building a wrapper.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ChFiDS_StripeMap*) instancePtr.ToPointer();
        }
        
        /// <summary>
        /// The flag goes to the constructor, and two Casts of one address give two separate
        /// wrappers over the same native map.
        /// </summary>
        public static unsafe ChFiDS_StripeMap Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new ChFiDS_StripeMap((global::ChFiDS_StripeMap*)instance.ToPointer(), deleteOnFinalize);
        }
        
        public static unsafe ChFiDS_StripeMap Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new ChFiDS_StripeMap((global::ChFiDS_StripeMap*)instance.ToPointer());
        }

        /// <summary>
        /// CloneInstance of this instance.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone is built from NativeInstance without owning it.
            return new Occt.ChFiDS_StripeMap(NativeInstance, false);
        }
    }
}
