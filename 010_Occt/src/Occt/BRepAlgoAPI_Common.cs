/*
 * Wraps the native common operation. It adds only the pointer and wrapper conversions, and all
 * settings come from BRepAlgoAPI_BooleanOperation.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_Common : BRepAlgoAPI_BooleanOperation
    {
        /// <summary>
        /// Reinterprets the address without a type check. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_Common* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_Common*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for a zero address and otherwise forwards deleteOnFinalize.
        /// </summary>
        public static unsafe new BRepAlgoAPI_Common Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Common(((global::BRepAlgoAPI_Common*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_Common Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Common(((global::BRepAlgoAPI_Common*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the same native object, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_Common(this.NativeInstance, false);
        }
    }
}
