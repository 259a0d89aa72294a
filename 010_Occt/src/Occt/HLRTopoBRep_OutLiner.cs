/*
 * Exposes a native HLRTopoBRep_OutLiner to managed code through the inherited Transient pointer.
 * Its two shapes and its embedded HLRTopoBRep_Data are reached at fixed byte offsets, with shapes
 * converted by Module1._ToNET and Module1._ToCPP and the data returned as non-owning wrappers.
 * Fill runs the native step with a projector and hands back a new BRepTopAdaptor_MapOfShapeTool,
 * the same type that HLRBRep_Data.InitEdge takes.
 */
using System;
using NativeHandles;

namespace Occt
{
    public partial class HLRTopoBRep_OutLiner : Standard_Transient
    {
        
        /// <summary>
        /// Upcasts so the Standard_Transient base holds the pointer.
        /// </summary>
        public unsafe HLRTopoBRep_OutLiner(global::HLRTopoBRep_OutLiner* instance)
         : base((global::Standard_Transient*)instance)
         {}

        //构造函数
        public HLRTopoBRep_OutLiner(NativeInit.InitMode init)
         : base(init)
         {}

        //属性
        public unsafe static Standard_Type type_descriptor
        {
            get 
            {
                // Built from Module1.bxlx on each read.
                return Module1._ToNET(Module1.bxlx());
            }
        }     
        
        //方法
        public unsafe static HLRTopoBRep_OutLiner DownCast(global::HLRTopoBRep_OutLiner* val)
        {
            if (null == val)
                return null;
            System.Type t = typeof(HLRTopoBRep_OutLiner);
            // Same downcast scheme as HLRBRep_Data: registered subclasses are tried by reflection,
            // the first non-null wins, and otherwise a plain wrapper is made.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (System.Type type in HLRTopoBRep_OutLiner.classTree.subclassMap[t])
                {
                    object[] o = new object[1];
                    o[0] = new System.IntPtr(val);
                    object obj = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, o);
                    if (null != obj)
                    {
                        return (HLRTopoBRep_OutLiner)obj;
                    }
                }
            }
            return new HLRTopoBRep_OutLiner(val);
        }

        public unsafe static HLRTopoBRep_OutLiner DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes null through the pointer overload.
            return HLRTopoBRep_OutLiner.DownCast((global::HLRTopoBRep_OutLiner*)val.ToPointer());
        }

        public unsafe TopoDS_Shape OriginalShape
        {
            get 
            {
                // Reads the shape embedded at offset 8; OutLinedShape uses offset 20 in the same
                // way.
                TopoDS_Shape ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 8), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                global::HLRTopoBRep_OutLiner* nativeThis = Transient;
                // The managed shape is converted to a native pointer first, then Module1.aqmb gets
                // the embedded slot as destination.
                global::TopoDS_Shape* param0 = Module1._ToCPP(value);
                Module1.aqmb((global::TopoDS_Shape*)((byte*)nativeThis + 8), param0);                
                System.GC.KeepAlive(this);
            }
        } 

        public unsafe TopoDS_Shape OutLinedShape
        {
            get 
            {
                TopoDS_Shape ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 20), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                global::HLRTopoBRep_OutLiner* nativeThis = Transient;
                global::TopoDS_Shape* param0 = Module1._ToCPP(value);
                Module1.aqmb((global::TopoDS_Shape*)((byte*)nativeThis + 20), param0);                
                System.GC.KeepAlive(this);
            }
        } 

        public unsafe HLRTopoBRep_Data DataStructure
        {
            get 
            {
                // Returned without ownership, because the memory is embedded in the outliner.
                HLRTopoBRep_Data ret = new HLRTopoBRep_Data((global::HLRTopoBRep_Data*)((byte*)Transient + 32), false);
                System.GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                // A null value throws before Module1.befh is reached.
                if (object.ReferenceEquals(value, null))
                    throw new System.NullReferenceException();
                global::HLRTopoBRep_Data* param0 = value.NativeInstance;
                // The embedded data at offset 32 is the destination and the value's native pointer
                // is the source.
                Module1.befh((global::HLRTopoBRep_Data*)((byte*)Transient + 32), param0);                
                System.GC.KeepAlive(this);
            }
        } 

        public unsafe HLRTopoBRep_Data ChangeDataStructure
        {
            get 
            {
				// Same address as DataStructure, so both wrappers view one embedded object and a
				// change made through either shows in the other.
				global::HLRTopoBRep_Data* unsafeResult = (global::HLRTopoBRep_Data*)((byte*)Transient + 32);
				HLRTopoBRep_Data returnVal;
				if (unsafeResult != null)
					returnVal = new HLRTopoBRep_Data(unsafeResult, false);
				else
					returnVal = null;
                System.GC.KeepAlive(this);
                return returnVal;
            }
        } 

        public unsafe void Fill(HLRAlgo_Projector P, out BRepTopAdaptor_MapOfShapeTool MST, int nbIso)
        {
            // MST is always replaced with a new map before the native call, so any value the
            // caller held is discarded; a null P still throws after MST is assigned.
            MST = new BRepTopAdaptor_MapOfShapeTool();
            global::HLRTopoBRep_OutLiner* nativeThis = Transient;
            BRepTopAdaptor_MapOfShapeTool param1 = MST;
            if (object.ReferenceEquals(param1, null))
                throw new System.NullReferenceException();
            NativeMapOfShapeTool* value1 = param1.NativeInstance;
            if (object.ReferenceEquals(P, null))
                throw new System.NullReferenceException();
            global::HLRAlgo_Projector* param0 = P.NativeInstance;
            // Passes the projector, the new map and nbIso to Module1.bxmj.
            Module1.bxmj(nativeThis, param0, value1, nbIso);               
            System.GC.KeepAlive(this);
        }       
    }
}
