/*
 * Turns raw addresses into BRepFill_EdgeFaceAndOrder wrappers, whose release and ownership rules
 * come from EdgeFaceOrderWrapperBase, and back into typed native pointers.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class BRepFill_EdgeFaceAndOrder : EdgeFaceOrderWrapper
    {
        /// <summary>
        /// Hides the base To with the same behaviour: zero gives null, and any other value is cast
        /// unchecked.
        /// </summary>
        public static unsafe global::BRepFill_EdgeFaceAndOrder* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::BRepFill_EdgeFaceAndOrder*)(void*)instancePtr;
        }

        /// <summary>
        /// No wrapper is created for a zero address; otherwise the flag is passed on to the
        /// constructor.
        /// </summary>
        public static unsafe BRepFill_EdgeFaceAndOrder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            BRepFill_EdgeFaceAndOrder result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new BRepFill_EdgeFaceAndOrder((global::BRepFill_EdgeFaceAndOrder*)(void*)instance, deleteOnFinalize);
            }

            return result;
        }

        /// <summary>
        /// Same zero check; ownership comes from the one-argument constructor.
        /// </summary>
        public static unsafe BRepFill_EdgeFaceAndOrder Cast(IntPtr instance)
        {
            BRepFill_EdgeFaceAndOrder result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new BRepFill_EdgeFaceAndOrder((global::BRepFill_EdgeFaceAndOrder*)(void*)instance);
            }

            return result;
        }

        /// <summary>
        /// Shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepFill_EdgeFaceAndOrder(NativeInstance, false);
        }
    }
}
