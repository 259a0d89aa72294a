/*
 * Exposes a native HLRBRep_Data to managed code through the inherited Transient pointer. Simple
 * fields are read and written directly at fixed byte offsets, embedded sub-objects are returned as
 * non-owning wrappers over memory inside this object, and operations are forwarded to Module1
 * functions. Two cursors live inside the native object: InitEdge, MoreEdge, NextEdge and Edge walk
 * edges for a face, and InitInterference, MoreInterference, NextInterference and Interference walk
 * interferences, so each Init call must come first. Each member ends with GC.KeepAlive(this) so
 * the wrapper stays reachable until the native access finishes.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class HLRBRep_Data : Standard_Transient
    {
        
        /// <summary>
        /// Upcasts the pointer so the Standard_Transient base stores and manages it.
        /// </summary>
        public unsafe HLRBRep_Data(global::HLRBRep_Data* instance)
         : base((global::Standard_Transient*)instance)
         {}

        //构造函数
        public HLRBRep_Data(NativeInit.InitMode init)
         : base(init)
         {}

        //属性
        public unsafe static Standard_Type type_descriptor
        {
            get 
            {
                // Converts the native type descriptor from Module1.bxlb into its managed wrapper
                // on every read.
                return Module1._ToNET(Module1.bxlb());
            }
        }     
        
        //方法
        public unsafe static HLRBRep_Data DownCast(global::HLRBRep_Data* val)
        {
            // A null pointer yields null rather than an empty wrapper.
            if (null == val)
                return null;
            System.Type t = typeof(HLRBRep_Data);
            // Registered subclasses are tried in map order through their public static DownCast by
            // reflection; the first non-null result wins, so a more specific wrapper is returned
            // when one accepts the pointer.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (System.Type type in HLRBRep_Data.classTree.subclassMap[t])
                {
                    object[] o = new object[1];
                    o[0] = new System.IntPtr(val);
                    object obj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, o);
                    if (null != obj)
                    {
                        return (HLRBRep_Data)obj;
                    }
                }
            }
            // Falls back to a plain HLRBRep_Data wrapper when no subclass is registered or none
            // matched.
            return new HLRBRep_Data(val);
        }

        public unsafe static HLRBRep_Data DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return HLRBRep_Data.DownCast((global::HLRBRep_Data*)val.ToPointer());
        }

        public unsafe HLRBRep_Array1OfEData EDataArray
        {
            get 
            {
                // The wrapper points into this object at byte offset 84 and is created without
                // ownership, so it must not be used after this object is freed.
                HLRBRep_Array1OfEData ret = new HLRBRep_Array1OfEData((NativeEDataArray*)((byte*)Transient + 84), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                // A null value raises NullReferenceException before any native call.
                if (object.ReferenceEquals(value, null))
                    throw new System.NullReferenceException();
                NativeEDataArray* param0 = value.NativeInstance;
                // Module1.bxkg receives the embedded array at offset 84 as destination and the
                // value's native pointer as source.
                Module1.bxkg((NativeEDataArray*)((byte*)Transient + 84), param0);                
                System.GC.KeepAlive(this);
            }
        } 

        public unsafe HLRBRep_Array1OfFData FDataArray
        {
            get 
            {
                // Same scheme as EDataArray, at offset 104 and with Module1.bxkf in the setter.
                HLRBRep_Array1OfFData ret = new HLRBRep_Array1OfFData((NativeFDataArray*)((byte*)Transient + 104), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                if (object.ReferenceEquals(value, null))
                    throw new System.NullReferenceException();
                NativeFDataArray* param0 = value.NativeInstance;
                Module1.bxkf((NativeFDataArray*)((byte*)Transient + 104), param0);                
                System.GC.KeepAlive(this);
            }
        } 

        public unsafe float Tolerance
        {
            get 
            {
				// Read straight from memory at offset 144 with no native call; the setter writes
				// the same slot.
				float result = *(float*)((byte*)Transient + 144);
                System.GC.KeepAlive(this);
                return result;
            }
            set 
            {
                *(float*)((byte*)Transient + 144) = value;                
                System.GC.KeepAlive(this);
            }
        } 
        
        public unsafe void Update(HLRAlgo_Projector P)
        {
            global::HLRBRep_Data* nativeThis = Transient;
            if (object.ReferenceEquals(P, null))
                throw new System.NullReferenceException();
            global::HLRAlgo_Projector* param0 = P.NativeInstance;
            // P is checked first, so a null argument fails before Module1.bxku is reached.
            Module1.bxku(nativeThis, param0);               
            System.GC.KeepAlive(this);
        }       

        public unsafe HLRAlgo_Projector Projector
        {
            get 
            {
                // Non-owning view of the projector embedded at offset 152; this property has no
                // setter.
                HLRAlgo_Projector ret = new HLRAlgo_Projector((global::HLRAlgo_Projector*)((byte*)Transient + 152), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        } 

        public unsafe int NbVertices
        {
            get 
            {
				// The three counts sit in consecutive ints at offsets 8, 12 and 16 and are
				// read-only here.
				int result = *(int*)((byte*)Transient + 8);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe int NbEdges
        {
            get 
            {
				int result = *(int*)((byte*)Transient + 12);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe int NbFaces
        {
            get 
            {
				int result = *(int*)((byte*)Transient + 16);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe TopTools_IndexedMapOfShape EdgeMap
        {
            get 
            {
                // Offset 20; FaceMap uses the same layout at offset 52, and both setters go
                // through Module1.asjm, differing only in the destination.
                TopTools_IndexedMapOfShape ret = new TopTools_IndexedMapOfShape((NativeIndexedMapOfShape*)((byte*)Transient + 20), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                if (object.ReferenceEquals(value, null))
                    throw new System.NullReferenceException();
                NativeIndexedMapOfShape* param0 = value.NativeInstance;
                Module1.asjm((NativeIndexedMapOfShape*)((byte*)Transient + 20), param0);                
                System.GC.KeepAlive(this);
            }
        } 

        public unsafe TopTools_IndexedMapOfShape FaceMap
        {
            get 
            {
                TopTools_IndexedMapOfShape ret = new TopTools_IndexedMapOfShape((NativeIndexedMapOfShape*)((byte*)Transient + 52), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                if (object.ReferenceEquals(value, null))
                    throw new System.NullReferenceException();
                NativeIndexedMapOfShape* param0 = value.NativeInstance;
                Module1.asjm((NativeIndexedMapOfShape*)((byte*)Transient + 52), param0);                
                System.GC.KeepAlive(this);
            }
        } 

        public unsafe void InitEdge(int FI, BRepTopAdaptor_MapOfShapeTool MST)
        {
            global::HLRBRep_Data* nativeThis = Transient;
            if (object.ReferenceEquals(MST, null))
                throw new System.NullReferenceException();
            NativeMapOfShapeTool* param1 = MST.NativeInstance;
            // Starts the edge cursor for face index FI; MoreEdge, NextEdge and Edge read that
            // cursor afterwards.
            Module1.bxkt(nativeThis, FI, param1);               
            System.GC.KeepAlive(this);
        }       

        public unsafe bool MoreEdge
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
				bool result = Module1.bxla(Transient);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe void NextEdge()
        {
            // The parameterless overload passes skip as true.
            Module1.bxks(Transient, true);
            System.GC.KeepAlive(this);
        }

        public unsafe void NextEdge([MarshalAs(UnmanagedType.U1)] bool skip)
        {
            Module1.bxks(Transient, skip);
            System.GC.KeepAlive(this);
        }

        public unsafe int Edge
        {
            get 
            {
				int result = Module1.bxkz(Transient);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe bool HidingTheFace
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
				// Flag byte at offset 1215, where any nonzero value reads as true;
				// SimpleHidingFace reads offset 1213 the same way.
				bool result = *((byte*)Transient + 1215) != 0;
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe bool SimpleHidingFace
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
				bool result = *((byte*)Transient + 1213) != 0;
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe void InitInterference()
        {
            // Resets the interference cursor through Module1.bxkr; call it before
            // MoreInterference.
            Module1.bxkr(Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe bool MoreInterference
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                global::HLRBRep_Data* nativeThis = Transient;
				// Computed here rather than natively: true while the int at offset 2240 is at most
				// twice the int at 2236 plus the int at 2232. For example, with 3 at 2232 and 2 at
				// 2236 the limit is 7, so the loop goes on while the value at 2240 is 7 or less.
				bool result = *(int*)((byte*)nativeThis + 2240) <= *(int*)((byte*)nativeThis + 2236) * 2 + *(int*)((byte*)nativeThis + 2232);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe void NextInterference()
        {
            Module1.bxkq(Transient);
            System.GC.KeepAlive(this);
        }

        public unsafe bool RejectedInterference
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
				bool result = Module1.bxky(Transient);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe bool AboveInterference
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
				bool result = Module1.bxkx(Transient);
                System.GC.KeepAlive(this);
                return result;
            }
        } 

        public unsafe HLRAlgo_Interference Interference
        {
            get 
            {
                // Non-owning view at offset 2248, valid only while this object lives.
                HLRAlgo_Interference ret = new HLRAlgo_Interference((global::HLRAlgo_Interference*)((byte*)Transient + 2248), false);
                System.GC.KeepAlive(this);
                return ret;
            }
        } 

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EdgeOfTheHidingFace(int E, HLRBRep_EdgeData ED)
        {
            global::HLRBRep_Data* nativeThis = Transient;
            if (object.ReferenceEquals(ED, null))
                throw new System.NullReferenceException();
            global::HLRBRep_EdgeData* param1 = ED.NativeInstance;
            // Compares the int at offset 4 of the edge data with the int at offset 1216 of this
            // object minus one; with 5 stored at 1216, the result is true when the edge data holds
            // 4.
            bool result = *(int*)((byte*)param1 + 4) == *(int*)((byte*)nativeThis + 1216) - 1;                
            System.GC.KeepAlive(this);
            return result;
        }       

        public unsafe int HidingStartLevel(int E, HLRBRep_EdgeData ED, HLRAlgo_InterferenceList IL)
        {
            global::HLRBRep_Data* nativeThis = Transient;
            // IL is checked before ED, so when both are null the exception comes from IL.
            if (object.ReferenceEquals(IL, null))
                throw new System.NullReferenceException();
            NativeInterferenceList* param2 = IL.NativeInstance;
            if (object.ReferenceEquals(ED, null))
                throw new System.NullReferenceException();
            global::HLRBRep_EdgeData* param1 = ED.NativeInstance;
            int result = Module1.bxkm(nativeThis, E, param1, param2);               
            System.GC.KeepAlive(this);
            return result;
        }       

        public unsafe TopAbs_State Compare(int E, HLRBRep_EdgeData ED)
        {
            global::HLRBRep_Data* nativeThis = Transient;
            if (object.ReferenceEquals(ED, null))
                throw new System.NullReferenceException();
            global::HLRBRep_EdgeData* param1 = ED.NativeInstance;
            // The native enum is cast straight to the managed TopAbs_State, so both must share
            // numeric values.
            global::TopAbs_State result = Module1.bxkl(nativeThis, E, param1);               
            System.GC.KeepAlive(this);
            return (TopAbs_State)result;
        }       

        public unsafe TopAbs_State SimplClassify(int E, HLRBRep_EdgeData ED, int Nbp, double p1, double p2)
        {
            global::HLRBRep_Data* nativeThis = Transient;
            if (object.ReferenceEquals(ED, null))
                throw new System.NullReferenceException();
            global::HLRBRep_EdgeData* param1 = ED.NativeInstance;
            // Same forwarding as Compare, adding Nbp, p1 and p2 for Module1.bxkk.
            global::TopAbs_State result = Module1.bxkk(nativeThis, E, param1, Nbp, p1, p2);               
            System.GC.KeepAlive(this);
            return (TopAbs_State)result;
        }       

        public unsafe bool IsBadFace
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
				bool result = Module1.bxkw(Transient);
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe void Destroy()
        {
            // Forwards to Module1.bxle; the wrapper and its pointer are left in place.
            Module1.bxle(Transient);
            System.GC.KeepAlive(this);
        }
    }
}
