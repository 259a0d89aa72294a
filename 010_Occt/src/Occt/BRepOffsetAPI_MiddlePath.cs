namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// This class builds a shape which is the intermediate path between two profiles S1 and S2 starting from the Edge E on S1 <br/>
    /// For each point P of E a plane, normal to the intermediate path is defined,  slicing S1 <param name='S2'> and the Face of the result returns the middle of 2 points of this slice <br/>
    /// This shape is usefull to guide the creation of an evolved shape <br/>
    /// Take care that E must be a free edge
    /// </summary>
    public unsafe partial class BRepOffsetAPI_MiddlePath : BRepBuilderAPI_MakeShape
    {
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MiddlePath
        /// </param>
        /// <returns>
        /// A BRepOffsetAPI_MiddlePath, or null if instancePtr is null
        /// </returns>
        public static global::BRepOffsetAPI_MiddlePath* To(IntPtr instancePtr)
        {
            // A zero handle maps to null, and any other address is cast unchecked.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepOffsetAPI_MiddlePath*)(instancePtr.ToPointer()));
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MiddlePath instance 
        /// </param>
        /// <param name='deleteOnFinalize'>
        /// The value of the BRepOffsetAPI_MiddlePath.DeleteOnFinalize property for the returned managed object
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MiddlePath instance for the supplied native BRepOffsetAPI_MiddlePath instance
        /// </returns>
        public static BRepOffsetAPI_MiddlePath Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // deleteOnFinalize decides whether this wrapper frees the native middle-path builder.
            return new BRepOffsetAPI_MiddlePath(((global::BRepOffsetAPI_MiddlePath*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MiddlePath instance 
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MiddlePath instance for the supplied native BRepOffsetAPI_MiddlePath instance
        /// </returns>
        public static BRepOffsetAPI_MiddlePath Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new BRepOffsetAPI_MiddlePath(((global::BRepOffsetAPI_MiddlePath*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Creates a copy of the converted object
        /// </summary>
        /// <returns>
        /// The newly created copy
        /// </returns>
        public override object Clone()
        {
            // The clone shares the native builder and does not copy its result.
            return new BRepOffsetAPI_MiddlePath(NativeInstance, false);
        }
    }
}
