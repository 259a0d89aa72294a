/*
 * Wraps a native splitter. On top of the inherited Arguments list at offset 80, it adds a Tools
 * list at offset 128, the same offset that BRepAlgoAPI_BooleanOperation uses for its Tools. The
 * other members only convert between raw addresses and wrappers.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_Splitter : BRepAlgoAPI_BuilderAlgo
    {
        /// <summary>
        /// Reinterprets the address without a type check. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_Splitter* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_Splitter*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for a zero address and otherwise forwards deleteOnFinalize.
        /// </summary>
        public static unsafe new BRepAlgoAPI_Splitter Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Splitter(((global::BRepAlgoAPI_Splitter*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_Splitter Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Splitter(((global::BRepAlgoAPI_Splitter*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the native object, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_Splitter(this.NativeInstance, false);
        }
        
        public unsafe TopTools_ListOfShape Tools
        {
            get
            {
                // Wraps the list at offset 128 in place, so it is valid only while this native
                // instance exists.
                TopTools_ListOfShape ret0 = new TopTools_ListOfShape(((NativeListOfShape*)(((IntPtr)(this.NativeInstance)) + 128)), false);
                GC.KeepAlive(this);
                return ret0;
            }
            set
            {
                global::BRepAlgoAPI_Splitter* __instance = this.NativeInstance;
                if (object.ReferenceEquals(value, null))
                {
                    // A null value throws NullReferenceException before any native write.
                    throw new System.NullReferenceException();
                }
                NativeListOfShape* arg0 = value.NativeInstance;
                // Copies into this object's list at offset 128, the same memory the getter wraps.
                Module1.AssignAssignListOfShape(((NativeListOfShape*)(((IntPtr)(__instance)) + 128)), arg0);
                GC.KeepAlive(this);
            }
        }
    }
}
