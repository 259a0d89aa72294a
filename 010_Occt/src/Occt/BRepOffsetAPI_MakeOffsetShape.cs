namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// This class implements the construction of the offset shape from the initial shape.<br/>
    /// Use an object from this class allows you to work with the default parameters:<br/>
    /// - The mode used to build the offset shape is BRepOffset_Skin;<br/>
    /// - The mode used to build the pipe joins is GeomAbs_Arc;<br/>
    /// - By default, the offset creates its internal self-intersections. For this default behavior do not call SetOptions.
    /// </summary>
    public unsafe partial class BRepOffsetAPI_MakeOffsetShape : BRepBuilderAPI_MakeShape
    {
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakeOffsetShape
        /// </param>
        /// <returns>
        /// A BRepOffsetAPI_MakeOffsetShape, or null if instancePtr is null
        /// </returns>
        public static global::BRepOffsetAPI_MakeOffsetShape* To(IntPtr instancePtr)
        {
            // A zero handle maps to a null pointer with no type check on other values.
            if ((instancePtr == IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepOffsetAPI_MakeOffsetShape*)(instancePtr.ToPointer()));
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakeOffsetShape instance 
        /// </param>
        /// <param name='deleteOnFinalize'>
        /// The value of the BRepOffsetAPI_MakeOffsetShape.DeleteOnFinalize property for the returned managed object
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakeOffsetShape instance for the supplied native BRepOffsetAPI_MakeOffsetShape instance
        /// </returns>
        public static BRepOffsetAPI_MakeOffsetShape Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            // deleteOnFinalize hands ownership of the native object to this wrapper when true.
            return new BRepOffsetAPI_MakeOffsetShape(((global::BRepOffsetAPI_MakeOffsetShape*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <param name='instancePtr'>
        /// The native BRepOffsetAPI_MakeOffsetShape instance 
        /// </param>
        /// <returns>
        /// A managed BRepOffsetAPI_MakeOffsetShape instance for the supplied native BRepOffsetAPI_MakeOffsetShape instance
        /// </returns>
        public static BRepOffsetAPI_MakeOffsetShape Cast(IntPtr instance)
        {
            if ((instance == IntPtr.Zero))
            {
                return null;
            }
            return new BRepOffsetAPI_MakeOffsetShape(((global::BRepOffsetAPI_MakeOffsetShape*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Creates a copy of the converted object
        /// </summary>
        /// <returns>
        /// The newly created copy
        /// </returns>
        public override object Clone()
        {
            // The clone shares the native instance and does not copy the algorithm state.
            return new BRepOffsetAPI_MakeOffsetShape(NativeInstance, false);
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
        public void PerformBySimple(TopoDS_Shape theS, double theOffsetValue)
        {
            global::BRepOffsetAPI_MakeOffsetShape* __instance = this.NativeInstance;
            global::TopoDS_Shape* __local_theS;
            __local_theS = Module1._ToCPP(theS);
            // This uses the simple offset algorithm with only a shape and a value, with no
            // tolerance, mode or join options.
            Module1.btyx(__instance, __local_theS, theOffsetValue);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The join type is read from the native object, so it reflects the value in effect there.
        /// </summary>
        public GeomAbs_JoinType JoinType
        {
            get
            {
                global::BRepOffsetAPI_MakeOffsetShape* __instance = this.NativeInstance;
                global::GeomAbs_JoinType __result0;
                __result0 = Module1.btyy(__instance);
                System.GC.KeepAlive(this);
                return ((GeomAbs_JoinType)(__result0));
            }
        }
    }
}
