/*
 * Turns IntPtr values into DsgPrs_XYZAxisPresentation pointers or wrappers, whose release comes
 * from AxisPresentationHandle; IntPtr.Zero maps to null in every member, and no type check is
 * done.
 */
namespace Occt
{
    using System;
    using NativeHandles;
    using System.Runtime.InteropServices;
    
    
        public partial class DsgPrs_XYZAxisPresentation : AxisPresentationHandle
    {
        
        public unsafe static new global::DsgPrs_XYZAxisPresentation* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::DsgPrs_XYZAxisPresentation*)instancePtr.ToPointer();
        }
    
        /// <summary>
        /// Forwards deleteOnFinalize unchanged to the two-argument constructor.
        /// </summary>
        public unsafe static new DsgPrs_XYZAxisPresentation Cast(IntPtr instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_XYZAxisPresentation((global::DsgPrs_XYZAxisPresentation*)instance.ToPointer(),deleteOnFinalize);
        }
    
        public unsafe static new DsgPrs_XYZAxisPresentation Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new DsgPrs_XYZAxisPresentation((global::DsgPrs_XYZAxisPresentation*)instance.ToPointer());
        }
        
        /// <summary>
        /// The copy shares the native pointer rather than duplicating it, and is built with false
        /// in the slot that Cast fills from deleteOnFinalize.
        /// </summary>
        public override unsafe object Clone() { return new DsgPrs_XYZAxisPresentation((global::DsgPrs_XYZAxisPresentation*)NativeInstance, false); }
    }
}
