/*
 * Exposes a native boolean-operation object to .NET by reading and writing fields at fixed byte
 * offsets in its memory and by forwarding calls to Module1. To and Cast turn a raw address into a
 * typed pointer or a wrapper, and Clone wraps the same native address again. Each property
 * dereferences NativeInstance plus an offset, then calls GC.KeepAlive so the wrapper stays
 * reachable until the native access has finished. Shape1 uses the list at offset 80, which the
 * base class also uses for Arguments. Shape2 and Tools both use the list at offset 128.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_BooleanOperation : BRepAlgoAPI_BuilderAlgo
    {
        /// <summary>
        /// Reinterprets the address as a typed pointer without checking the native object's type. A
        /// zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_BooleanOperation* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_BooleanOperation*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for a zero address; otherwise it wraps the pointer and forwards
        /// deleteOnFinalize to the constructor.
        /// </summary>
        public static unsafe new BRepAlgoAPI_BooleanOperation Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_BooleanOperation(((global::BRepAlgoAPI_BooleanOperation*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_BooleanOperation Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_BooleanOperation(((global::BRepAlgoAPI_BooleanOperation*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Builds a second wrapper over the same native address, passing false for the flag that
        /// Cast forwards as deleteOnFinalize, so both wrappers share one native object.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_BooleanOperation(this.NativeInstance, false);
        }
        
        public unsafe TopoDS_Shape Shape1
        {
            get
            {
                // Passes the list at offset 80 to the native Shape1 helper and converts the
                // returned shape with _ToNET.
                TopoDS_Shape ret0 = Module1._ToNET(Module1.BRepAlgoAPI_BooleanOperation_Shape1(((NativeListOfShape*)(((IntPtr)(this.NativeInstance)) + 80))));
                GC.KeepAlive(this);
                return ret0;
            }
        }
        
        public unsafe TopoDS_Shape Shape2
        {
            get
            {
                // Calls the same native helper as Shape1, but with the list at offset 128, which
                // Tools also reads.
                TopoDS_Shape ret0 = Module1._ToNET(Module1.BRepAlgoAPI_BooleanOperation_Shape1(((NativeListOfShape*)(((IntPtr)(this.NativeInstance)) + 128))));
                GC.KeepAlive(this);
                return ret0;
            }
        }
        
        public unsafe TopTools_ListOfShape Tools
        {
            get
            {
                // The wrapper points into this object's native memory, so it can be used only
                // while that instance exists.
                TopTools_ListOfShape ret0 = new TopTools_ListOfShape(((NativeListOfShape*)(((IntPtr)(this.NativeInstance)) + 128)), false);
                GC.KeepAlive(this);
                return ret0;
            }
            set
            {
                global::BRepAlgoAPI_BooleanOperation* __instance = this.NativeInstance;
                // A null value throws NullReferenceException before anything is written to native
                // memory.
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                NativeListOfShape* arg0 = value.NativeInstance;
                // The destination is this object's list at offset 128, the same memory the getter
                // wraps.
                Module1.AssignAssignListOfShape(((NativeListOfShape*)(((IntPtr)(__instance)) + 128)), arg0);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe BOPAlgo_Operation Operation
        {
            get
            {
                // Read straight from offset 148. The setter writes the same slot with no native
                // call and no check of the enum value.
                BOPAlgo_Operation ret0 = *((BOPAlgo_Operation*)(((IntPtr)(this.NativeInstance)) + 148));
                GC.KeepAlive(this);
                return ret0;
            }
            set
            {
                *((BOPAlgo_Operation*)(((IntPtr)(this.NativeInstance)) + 148)) = value;
                GC.KeepAlive(this);
            }
        }
    }
}
