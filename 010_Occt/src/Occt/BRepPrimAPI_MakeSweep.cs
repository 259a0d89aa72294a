namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// defines the root for all sweeping constructions.
    /// </summary>
    public unsafe partial class BRepPrimAPI_MakeSweep : BRepBuilderAPI_MakeShape
    {
        /// <param name='instancePtr'>
        /// The native BRepPrimAPI_MakeSweep
        /// </param>
        /// <returns>
        /// A BRepPrimAPI_MakeSweep, or null if instancePtr is null
        /// </returns>
        public static global::BRepPrimAPI_MakeSweep* To(IntPtr instancePtr)
        {
            // The cast trusts the caller that the address holds a sweep builder.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepPrimAPI_MakeSweep*)(instancePtr.ToPointer()));
        }
        
        /// <param name='instancePtr'>
        /// The native BRepPrimAPI_MakeSweep instance 
        /// </param>
        /// <param name='deleteOnFinalize'>
        /// The value of the BRepPrimAPI_MakeSweep.DeleteOnFinalize property for the returned managed object
        /// </param>
        /// <returns>
        /// A managed BRepPrimAPI_MakeSweep instance for the supplied native BRepPrimAPI_MakeSweep instance
        /// </returns>
        public static BRepPrimAPI_MakeSweep Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // This is the root of the sweep classes. A zero handle gives null and no wrapper.
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // When deleteOnFinalize is true, this wrapper becomes the single owner that frees the
            // native object.
            return new BRepPrimAPI_MakeSweep(((global::BRepPrimAPI_MakeSweep*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <param name='instancePtr'>
        /// The native BRepPrimAPI_MakeSweep instance 
        /// </param>
        /// <returns>
        /// A managed BRepPrimAPI_MakeSweep instance for the supplied native BRepPrimAPI_MakeSweep instance
        /// </returns>
        public static BRepPrimAPI_MakeSweep Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // No Clone override is shown here, so cloning uses the base class behaviour.
            return new BRepPrimAPI_MakeSweep(((global::BRepPrimAPI_MakeSweep*)(instance.ToPointer())));
        }
    }
}
