/*
 * Wraps a native section operation. Init1 and Init2 each accept a plane or a shape for the first
 * and second operand, converted with _ToCPP. Approximation, ComputePCurveOn1 and ComputePCurveOn2
 * forward one flag each, and HasAncestorFaceOn1 and HasAncestorFaceOn2 query an edge–face pair.
 * Every method here goes through Module1 rather than reading fields directly. The inherited
 * Shape1, Shape2, Tools and Operation read the same native object.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_Section : BRepAlgoAPI_BooleanOperation
    {
        /// <summary>
        /// Reinterprets the address without a type check. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_Section* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_Section*)(instancePtr.ToPointer()));
        }
        
        public static unsafe new BRepAlgoAPI_Section Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Section(((global::BRepAlgoAPI_Section*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_Section Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Section(((global::BRepAlgoAPI_Section*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the native object, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_Section(this.NativeInstance, false);
        }
        
        public unsafe void Init1(gp_Pln Pl)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // The converted gp_Pln* pointer selects the plane overload of the native Init1.
            global::gp_Pln* _in_Pl = Module1._ToCPP(Pl);
            Module1.BRepAlgoAPI_Section_Init1(((global::BRepAlgoAPI_Section*)(__instance)), ((global::gp_Pln*)(_in_Pl)));
            GC.KeepAlive(this);
        }
        
        public unsafe void Init1(TopoDS_Shape S1)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // The converted TopoDS_Shape* pointer selects the shape overload of the native Init1.
            global::TopoDS_Shape* _in_S1 = Module1._ToCPP(S1);
            Module1.BRepAlgoAPI_Section_Init1(((global::BRepAlgoAPI_Section*)(__instance)), ((global::TopoDS_Shape*)(_in_S1)));
            GC.KeepAlive(this);
        }
        
        public unsafe void Init2(gp_Pln Pl)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // Plane overload for the second operand.
            global::gp_Pln* _in_Pl = Module1._ToCPP(Pl);
            Module1.BRepAlgoAPI_Section_Init2(((global::BRepAlgoAPI_Section*)(__instance)), ((global::gp_Pln*)(_in_Pl)));
            GC.KeepAlive(this);
        }
        
        public unsafe void Init2(TopoDS_Shape S2)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // Shape overload for the second operand.
            global::TopoDS_Shape* _in_S2 = Module1._ToCPP(S2);
            Module1.BRepAlgoAPI_Section_Init2(((global::BRepAlgoAPI_Section*)(__instance)), ((global::TopoDS_Shape*)(_in_S2)));
            GC.KeepAlive(this);
        }
        
        public unsafe void Approximation([MarshalAs(UnmanagedType.U1)] bool B)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // B is forwarded unchanged; its effect is decided in native code.
            Module1.BRepAlgoAPI_Section_Approximation(((global::BRepAlgoAPI_Section*)(__instance)), B);
            GC.KeepAlive(this);
        }
        
        public unsafe void ComputePCurveOn1([MarshalAs(UnmanagedType.U1)] bool B)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // Flag for the first operand, forwarded as given.
            Module1.BRepAlgoAPI_Section_ComputePCurveOn1(((global::BRepAlgoAPI_Section*)(__instance)), B);
            GC.KeepAlive(this);
        }
        
        public unsafe void ComputePCurveOn2([MarshalAs(UnmanagedType.U1)] bool B)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // Flag for the second operand, forwarded as given.
            Module1.BRepAlgoAPI_Section_ComputePCurveOn2(((global::BRepAlgoAPI_Section*)(__instance)), B);
            GC.KeepAlive(this);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasAncestorFaceOn1(TopoDS_Shape E, TopoDS_Shape F)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            // Neither shape is null-checked here; both go straight to _ToCPP.
            global::TopoDS_Shape* _in_E = Module1._ToCPP(E);
            global::TopoDS_Shape* _in_F = Module1._ToCPP(F);
            // The native boolean result is returned as it comes.
            bool ret0 = Module1.BRepAlgoAPI_Section_HasAncestorFaceOn1(((global::BRepAlgoAPI_Section*)(__instance)), ((global::TopoDS_Shape*)(_in_E)), ((global::TopoDS_Shape*)(_in_F)));
            GC.KeepAlive(this);
            return ret0;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasAncestorFaceOn2(TopoDS_Shape E, TopoDS_Shape F)
        {
            global::BRepAlgoAPI_Section* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_E = Module1._ToCPP(E);
            global::TopoDS_Shape* _in_F = Module1._ToCPP(F);
            // Same as HasAncestorFaceOn1, but for the second operand.
            bool ret0 = Module1.BRepAlgoAPI_Section_HasAncestorFaceOn2(((global::BRepAlgoAPI_Section*)(__instance)), ((global::TopoDS_Shape*)(_in_E)), ((global::TopoDS_Shape*)(_in_F)));
            GC.KeepAlive(this);
            return ret0;
        }
    }
}
