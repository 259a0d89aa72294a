/*
 * Wraps the native cut operation with only the conversion members. All settings are inherited from
 * BRepAlgoAPI_BooleanOperation.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_Cut : BRepAlgoAPI_BooleanOperation
    {
        /// <summary>
        /// Reinterprets the address without a type check. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_Cut* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_Cut*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for a zero address and otherwise forwards deleteOnFinalize.
        /// </summary>
        public static unsafe new BRepAlgoAPI_Cut Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Cut(((global::BRepAlgoAPI_Cut*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_Cut Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Cut(((global::BRepAlgoAPI_Cut*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the same native object, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_Cut(this.NativeInstance, false);
        }
    }
}
