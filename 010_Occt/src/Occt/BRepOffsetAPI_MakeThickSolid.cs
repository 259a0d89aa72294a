namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// This class implements the construction of a thick solid from the closed solid S. This thick solid is made by sweeping the shape All faces in the list <param name='ClosingFaces'> are removed.<br/>
    /// Use an object from this class allows you to work with the optimized parameters: <param name='developed'> by Opencascade ( to improve calculation time).
    /// </summary>
    public unsafe partial class BRepOffsetAPI_MakeThickSolid : BRepOffsetAPI_MakeOffsetShape
    {
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakeThickSolid
        /// </param>
        /// <returns>
        /// A BRepOffsetAPI_MakeThickSolid, or null if instancePtr is null
        /// </returns>
        public static global::BRepOffsetAPI_MakeThickSolid* To(IntPtr instancePtr)
        {
            // A zero handle maps to null, and any other address is cast as is.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepOffsetAPI_MakeThickSolid*)(instancePtr.ToPointer()));
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakeThickSolid instance 
        /// </param>
        /// <param name='deleteOnFinalize'>
        /// The value of the BRepOffsetAPI_MakeThickSolid.DeleteOnFinalize property for the returned managed object
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakeThickSolid instance for the supplied native BRepOffsetAPI_MakeThickSolid instance
        /// </returns>
        public static BRepOffsetAPI_MakeThickSolid Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // Ownership follows deleteOnFinalize, as for the base offset builder.
            return new BRepOffsetAPI_MakeThickSolid(((global::BRepOffsetAPI_MakeThickSolid*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakeThickSolid instance 
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakeThickSolid instance for the supplied native BRepOffsetAPI_MakeThickSolid instance
        /// </returns>
        public static BRepOffsetAPI_MakeThickSolid Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new BRepOffsetAPI_MakeThickSolid(((global::BRepOffsetAPI_MakeThickSolid*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Creates a copy of the converted object
        /// </summary>
        /// <returns>
        /// The newly created copy
        /// </returns>
        public override object Clone()
        {
            // The clone wraps the same native thick-solid builder.
            return new BRepOffsetAPI_MakeThickSolid(NativeInstance, false);
        }
        
        /// <summary>
        /// Not documented
        /// </summary>
        /// <param name='theS'>
        /// Not documented
        /// </param>
        /// <param name='theOffsetValue'>
        /// Not documented
        /// </param>
        public void MakeThickSolidBySimple(TopoDS_Shape theS, double theOffsetValue)
        {
            global::BRepOffsetAPI_MakeThickSolid* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_theS;
            __local_theS = Module1._ToCPP(theS);
            // Only a shape and an offset value are passed, so the simple algorithm runs with none
            // of the full offset options.
            Module1.buaa(__instance, __local_theS, theOffsetValue);
            System.GC.KeepAlive(this);
        }
    }
}
