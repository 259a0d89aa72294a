/*
 * Wraps a native builder algorithm whose settings live at fixed offsets. The Arguments list is at
 * 80, and NonDestructive, CheckInverted and HasHistory are single bytes at 100, 108 and 109. The
 * Glue enum is at 104, and pointers to the filler and the builder are at 112 and 116.
 * SimplifyResult and SectionEdges call Module1 functions, and the Arguments setter uses a Module1
 * list assignment; the remaining properties read or write memory directly. Every accessor calls
 * GC.KeepAlive after touching NativeInstance.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_BuilderAlgo : BRepAlgoAPI_Algo
    {
        /// <summary>
        /// Reinterprets the address without checking the native type. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_BuilderAlgo* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_BuilderAlgo*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for a zero address and otherwise forwards deleteOnFinalize to the new
        /// wrapper.
        /// </summary>
        public static unsafe new BRepAlgoAPI_BuilderAlgo Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_BuilderAlgo(((global::BRepAlgoAPI_BuilderAlgo*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        /// <summary>
        /// This single-argument form leaves ownership to the one-argument constructor.
        /// </summary>
        public static unsafe new BRepAlgoAPI_BuilderAlgo Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_BuilderAlgo(((global::BRepAlgoAPI_BuilderAlgo*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the native object with this wrapper, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_BuilderAlgo(this.NativeInstance, false);
        }
        
        public unsafe TopTools_ListOfShape Arguments
        {
            get
            {
                // Wraps the list in place at offset 80 with false, so the result depends on this
                // native instance staying alive.
                TopTools_ListOfShape ret0 = new TopTools_ListOfShape(((NativeListOfShape*)(((IntPtr)(this.NativeInstance)) + 80)), false);
                GC.KeepAlive(this);
                return ret0;
            }
            set
            {
                global::BRepAlgoAPI_BuilderAlgo* __instance = this.NativeInstance;
                // A null value throws NullReferenceException instead of passing a null pointer to
                // native code.
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                NativeListOfShape* arg0 = value.NativeInstance;
                // Hands this object's list at offset 80 and the value's native list to the Module1
                // assignment helper.
                Module1.AssignAssignListOfShape(((NativeListOfShape*)(((IntPtr)(__instance)) + 80)), arg0);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe bool NonDestructive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Any nonzero byte reads as true; for example, a stored 2 gives true. The setter
                // only ever writes 1 or 0.
                bool ret0 = ((*((sbyte*)(((IntPtr)(this.NativeInstance)) + 100))) != 0);
                GC.KeepAlive(this);
                return ret0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *((byte*)(((IntPtr)(this.NativeInstance)) + 100)) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe BOPAlgo_GlueEnum Glue
        {
            get
            {
                // Read from offset 104 with no range check. The setter stores any enum value as
                // given.
                BOPAlgo_GlueEnum ret0 = *((BOPAlgo_GlueEnum*)(((IntPtr)(this.NativeInstance)) + 104));
                GC.KeepAlive(this);
                return ret0;
            }
            set
            {
                *((BOPAlgo_GlueEnum*)(((IntPtr)(this.NativeInstance)) + 104)) = value;
                GC.KeepAlive(this);
            }
        }
        
        public unsafe bool CheckInverted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Same one-byte rule as NonDestructive, at offset 108.
                bool ret0 = ((*((sbyte*)(((IntPtr)(this.NativeInstance)) + 108))) != 0);
                GC.KeepAlive(this);
                return ret0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *((byte*)(((IntPtr)(this.NativeInstance)) + 108)) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe void SimplifyResult()
        {
            global::BRepAlgoAPI_BuilderAlgo* __instance = this.NativeInstance;
            // Default call: unify edges and faces are both true, and the angular tolerance is
            // 1E-12.
            Module1.BRepAlgoAPI_BuilderAlgo_SimplifyResult(((global::BRepAlgoAPI_BuilderAlgo*)(__instance)), true, true, 1E-12);
            GC.KeepAlive(this);
        }
        
        public unsafe void SimplifyResult([MarshalAs(UnmanagedType.U1)] bool theUnifyEdges)
        {
            global::BRepAlgoAPI_BuilderAlgo* __instance = this.NativeInstance;
            // For example, SimplifyResult(false) sends (false, true, 1E-12).
            Module1.BRepAlgoAPI_BuilderAlgo_SimplifyResult(((global::BRepAlgoAPI_BuilderAlgo*)(__instance)), theUnifyEdges, true, 1E-12);
            GC.KeepAlive(this);
        }
        
        public unsafe void SimplifyResult([MarshalAs(UnmanagedType.U1)] bool theUnifyEdges, [MarshalAs(UnmanagedType.U1)] bool theUnifyFaces)
        {
            global::BRepAlgoAPI_BuilderAlgo* __instance = this.NativeInstance;
            // For example, SimplifyResult(true, false) sends (true, false, 1E-12).
            Module1.BRepAlgoAPI_BuilderAlgo_SimplifyResult(((global::BRepAlgoAPI_BuilderAlgo*)(__instance)), theUnifyEdges, theUnifyFaces, 1E-12);
            GC.KeepAlive(this);
        }
        
        public unsafe void SimplifyResult([MarshalAs(UnmanagedType.U1)] bool theUnifyEdges, [MarshalAs(UnmanagedType.U1)] bool theUnifyFaces, double theAngularTol)
        {
            global::BRepAlgoAPI_BuilderAlgo* __instance = this.NativeInstance;
            // All three values are forwarded unchanged.
            Module1.BRepAlgoAPI_BuilderAlgo_SimplifyResult(((global::BRepAlgoAPI_BuilderAlgo*)(__instance)), theUnifyEdges, theUnifyFaces, theAngularTol);
            GC.KeepAlive(this);
        }
        
        public unsafe bool HasHistory
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Stored at offset 109, right after CheckInverted at 108, so each flag takes
                // exactly one byte.
                bool ret0 = ((*((sbyte*)(((IntPtr)(this.NativeInstance)) + 109))) != 0);
                GC.KeepAlive(this);
                return ret0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *((byte*)(((IntPtr)(this.NativeInstance)) + 109)) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
        
        public unsafe TopTools_ListOfShape SectionEdges
        {
            get
            {
                // Unlike Arguments, this list is built from the pointer a native call returns,
                // using the one-argument constructor instead of an in-place pointer with false.
                TopTools_ListOfShape ret0 = new TopTools_ListOfShape(Module1.BRepAlgoAPI_BuilderAlgo_SectionEdges(this.NativeInstance));
                GC.KeepAlive(this);
                return ret0;
            }
        }
        
        public unsafe BOPAlgo_PaveFiller DSFiller
        {
            get
            {
                BOPAlgo_PaveFiller ret0 = null;
                // Reads the pointer stored at offset 112. A null pointer gives null; otherwise it
                // is wrapped with false so the wrapper does not own it.
                global::BOPAlgo_PaveFiller* ret1 = (*((global::BOPAlgo_PaveFiller**)(((IntPtr)(this.NativeInstance)) + 112)));
                if ((ret1 != null))
                {
                    ret0 = new BOPAlgo_PaveFiller(ret1, false);
                }
                GC.KeepAlive(this);
                return ret0;
            }
        }
        
        public unsafe BOPAlgo_Builder Builder
        {
            get
            {
                BOPAlgo_Builder ret0 = null;
                // Same pattern as DSFiller, using the pointer stored at offset 116.
                global::BOPAlgo_Builder* ret1 = (*((global::BOPAlgo_Builder**)(((IntPtr)(this.NativeInstance)) + 116)));
                if ((ret1 != null))
                {
                    ret0 = new BOPAlgo_Builder(ret1, false);
                }
                GC.KeepAlive(this);
                return ret0;
            }
        }
    }
}
