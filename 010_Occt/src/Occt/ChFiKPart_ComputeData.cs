/*
 * Turns raw addresses into ChFiKPart_ComputeData pointers or managed wrappers. To only
 * reinterprets the address, while each Cast returns null for IntPtr.Zero and otherwise builds a
 * new wrapper around it.
 */
using System;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    public unsafe partial class ChFiKPart_ComputeData : NativeHandles.ComputeDataWrapperBase
    {
        public static unsafe global::ChFiKPart_ComputeData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ChFiKPart_ComputeData*) instancePtr.ToPointer();
        }
        
        /// <summary>
        /// The flag is handed to the constructor. In ComputeDataHandleBase it decides whether
        /// disposal calls DeleteInstance, which passes the address to Module1.bpiv.
        /// </summary>
        public static unsafe ChFiKPart_ComputeData Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new ChFiKPart_ComputeData((global::ChFiKPart_ComputeData*)instance.ToPointer(), deleteOnFinalize);
        }
        
        /// <summary>
        /// No ownership flag is given here, so ownership follows this one-argument constructor.
        /// </summary>
        public static unsafe ChFiKPart_ComputeData Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new ChFiKPart_ComputeData((global::ChFiKPart_ComputeData*)instance.ToPointer());
        }

        /// <summary>
        /// CloneInstance of this instance.
        /// </summary>
        public override unsafe object Clone()
        {
            // The new object comes from NativeInstance without owning it.
            return new Occt.ChFiKPart_ComputeData(NativeInstance, false);
        }
    }
}
