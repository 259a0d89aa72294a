/*
 * Wraps the native fuse operation with only the conversion members. All settings are inherited
 * from BRepAlgoAPI_BooleanOperation.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_Fuse : BRepAlgoAPI_BooleanOperation
    {
        /// <summary>
        /// Reinterprets the address without a type check. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_Fuse* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_Fuse*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for a zero address and otherwise forwards deleteOnFinalize.
        /// </summary>
        public static unsafe new BRepAlgoAPI_Fuse Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Fuse(((global::BRepAlgoAPI_Fuse*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_Fuse Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Fuse(((global::BRepAlgoAPI_Fuse*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the same native object, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_Fuse(this.NativeInstance, false);
        }
    }
}
