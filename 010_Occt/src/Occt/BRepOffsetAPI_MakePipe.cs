namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Describes functions to build pipes.<br/>
    /// This class provides a framework for making pipe- shaped shapes by sweeping. This is a more specialized version of the functionality provided in BRepFill_Pipe where the result sweep shape has a tube generated along a spine shape.
    /// </summary>
    public unsafe partial class BRepOffsetAPI_MakePipe : BRepPrimAPI_MakeSweep
    {
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakePipe
        /// </param>
        /// <returns>
        /// A BRepOffsetAPI_MakePipe, or null if instancePtr is null
        /// </returns>
        public static global::BRepOffsetAPI_MakePipe* To(IntPtr instancePtr)
        {
            // Returns null for a zero handle and casts any other address without checks.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepOffsetAPI_MakePipe*)(instancePtr.ToPointer()));
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakePipe instance 
        /// </param>
        /// <param name='deleteOnFinalize'>
        /// The value of the BRepOffsetAPI_MakePipe.DeleteOnFinalize property for the returned managed object
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakePipe instance for the supplied native BRepOffsetAPI_MakePipe instance
        /// </returns>
        public static BRepOffsetAPI_MakePipe Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // Ownership of the native pipe follows deleteOnFinalize.
            return new BRepOffsetAPI_MakePipe(((global::BRepOffsetAPI_MakePipe*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakePipe instance 
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakePipe instance for the supplied native BRepOffsetAPI_MakePipe instance
        /// </returns>
        public static BRepOffsetAPI_MakePipe Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new BRepOffsetAPI_MakePipe(((global::BRepOffsetAPI_MakePipe*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Creates a copy of the converted object
        /// </summary>
        /// <returns>
        /// The newly created copy
        /// </returns>
        public override object Clone()
        {
            // The clone aliases the same native pipe builder.
            return new BRepOffsetAPI_MakePipe(NativeInstance, false);
        }
        
        /// <summary>
        /// This exposes the internal pipe algorithm, which lives only as long as this builder.
        /// </summary>
        public BRepFill_Pipe Pipe
        {
            get
            {
                global::BRepOffsetAPI_MakePipe* __instance = this.NativeInstance;
                global::BRepFill_Pipe* __result0;
                BRepFill_Pipe __result1;
                __result0 = Module1.btzi(__instance);
                // Nothing here marks the returned wrapper as owner, so it must not free the
                // builder's internal pipe.
                __result1 = new BRepFill_Pipe(__result0);
                System.GC.KeepAlive(this);
                return __result1;
            }
        }
        
        /// <summary>
        /// This is only meaningful after the pipe has been built.
        /// </summary>
        public double ErrorOnSurface
        {
            get
            {
                global::BRepOffsetAPI_MakePipe* __instance = this.NativeInstance;
                double __result0;
                __result0 = Module1.btzh(__instance);
                System.GC.KeepAlive(this);
                return __result0;
            }
        }
    }
}
