namespace Occt
{
    using System;
    using NativeHandles;
    using System.Runtime.InteropServices;
    
    
        public partial class DsgPrs_XYZPlanePresentation : PlanePresentationHandle
    {
        
        /// <summary>
        /// Will convert a IntPtr pointer to a DsgPrs_XYZPlanePresentation. Return null if instancePtr is null. Please
        /// remember that this method offer no type safety and its the responsability of the caller to ensure that the
        /// passed pointer is of the right type.
        /// </summary>
        public unsafe static new global::DsgPrs_XYZPlanePresentation* To(IntPtr instancePtr)
        {
            // Returns null for a zero address.
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::DsgPrs_XYZPlanePresentation*)instancePtr.ToPointer();
        }
    
        /// <summary>
        /// Will create a DsgPrs_XYZPlanePresentation from the specified pointer. This method is save in the way that it will return null if the
        /// pointer parameter is null. Note that this method will not do any type savety checks.
        /// </summary>
        /// <param name="instance">Pointer to the unmanaged object that should be wrapped in an instance of DsgPrs_XYZPlanePresentation</param>
        public unsafe static new DsgPrs_XYZPlanePresentation Cast(IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for a zero address. Ownership follows the flag, and an address of the
            // wrong type is not detected.
            return (instance == IntPtr.Zero) ? null : new DsgPrs_XYZPlanePresentation((global::DsgPrs_XYZPlanePresentation*)instance.ToPointer(),deleteOnFinalize);
        }
    
        /// <summary>
        /// Will create a DsgPrs_XYZPlanePresentation from the specified pointer. This method is save in the way that it will return null if the
        /// pointer parameter is null.
            /// Note that this method will not do any type savety checks.
        /// </summary>
        /// <param name="instance">Pointer to the unmanaged object that should be wrapped as a DsgPrs_XYZPlanePresentation instance</param>
        public unsafe static new DsgPrs_XYZPlanePresentation Cast(IntPtr instance)
        {
            // Always takes ownership; use the flagged overload for borrowed pointers.
            return (instance == IntPtr.Zero) ? null : new DsgPrs_XYZPlanePresentation((global::DsgPrs_XYZPlanePresentation*)instance.ToPointer());
        }
        
        /// <summary>
        /// Shares the native pointer with the original and does not duplicate the object.
        /// </summary>
        public override unsafe object Clone() { return new DsgPrs_XYZPlanePresentation((global::DsgPrs_XYZPlanePresentation*)NativeInstance, false); }
    }
}
