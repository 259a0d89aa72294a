/*
 * Wraps a native shape-checking object. The SetData overloads convert shapes with _ToCPP and
 * forward them to one of two native SetData functions: one takes a pair of shapes with an
 * operation, the other a single shape. Any options the caller leaves out are filled with defaults.
 * Perform runs the native check with a progress range. IsValid and Result read offsets 80 and 72
 * directly without a native call, so they show whatever the native object holds when they are
 * read.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_Check : BOPAlgo_Options
    {
        /// <summary>
        /// Reinterprets the address without checking its type. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_Check* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_Check*)(instancePtr.ToPointer()));
        }
        
        /// <summary>
        /// Returns null for a zero address and otherwise forwards deleteOnFinalize.
        /// </summary>
        public static unsafe new BRepAlgoAPI_Check Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Check(((global::BRepAlgoAPI_Check*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_Check Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Check(((global::BRepAlgoAPI_Check*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the native object, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_Check(this.NativeInstance, false);
        }
        
        public unsafe void SetData(TopoDS_Shape theS1, TopoDS_Shape theS2)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theS1 = Module1._ToCPP(theS1);
            global::TopoDS_Shape* _in_theS2 = Module1._ToCPP(theS2);
            // Defaults: the operation is BOPAlgo_UNKNOWN and both test flags are true.
            Module1.BRepAlgoAPI_Check_SetData(((global::BRepAlgoAPI_Check*)(__instance)), ((global::TopoDS_Shape*)(_in_theS1)), ((global::TopoDS_Shape*)(_in_theS2)), BOPAlgo_Operation.BOPAlgo_UNKNOWN, true, true);
            GC.KeepAlive(this);
        }
        
        public unsafe void SetData(TopoDS_Shape theS1, TopoDS_Shape theS2, BOPAlgo_Operation theOp)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theS1 = Module1._ToCPP(theS1);
            global::TopoDS_Shape* _in_theS2 = Module1._ToCPP(theS2);
            // Only the operation is given, so bTestSE and bTestSI default to true.
            Module1.BRepAlgoAPI_Check_SetData(((global::BRepAlgoAPI_Check*)(__instance)), ((global::TopoDS_Shape*)(_in_theS1)), ((global::TopoDS_Shape*)(_in_theS2)), theOp, true, true);
            GC.KeepAlive(this);
        }
        
        public unsafe void SetData(TopoDS_Shape theS1, TopoDS_Shape theS2, BOPAlgo_Operation theOp, [MarshalAs(UnmanagedType.U1)] bool bTestSE)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theS1 = Module1._ToCPP(theS1);
            global::TopoDS_Shape* _in_theS2 = Module1._ToCPP(theS2);
            // bTestSI still defaults to true.
            Module1.BRepAlgoAPI_Check_SetData(((global::BRepAlgoAPI_Check*)(__instance)), ((global::TopoDS_Shape*)(_in_theS1)), ((global::TopoDS_Shape*)(_in_theS2)), theOp, bTestSE, true);
            GC.KeepAlive(this);
        }
        
        public unsafe void SetData(TopoDS_Shape theS1, TopoDS_Shape theS2, BOPAlgo_Operation theOp, [MarshalAs(UnmanagedType.U1)] bool bTestSE, [MarshalAs(UnmanagedType.U1)] bool bTestSI)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theS1 = Module1._ToCPP(theS1);
            global::TopoDS_Shape* _in_theS2 = Module1._ToCPP(theS2);
            Module1.BRepAlgoAPI_Check_SetData(((global::BRepAlgoAPI_Check*)(__instance)), ((global::TopoDS_Shape*)(_in_theS1)), ((global::TopoDS_Shape*)(_in_theS2)), theOp, bTestSE, bTestSI);
            GC.KeepAlive(this);
        }
        
        public unsafe void SetData(TopoDS_Shape theS)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theS = Module1._ToCPP(theS);
            // Single-shape native overload with no operation; both flags default to true.
            Module1.BRepAlgoAPI_Check_SetData(((global::BRepAlgoAPI_Check*)(__instance)), ((global::TopoDS_Shape*)(_in_theS)), true, true);
            GC.KeepAlive(this);
        }
        
        public unsafe void SetData(TopoDS_Shape theS, [MarshalAs(UnmanagedType.U1)] bool bTestSE)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theS = Module1._ToCPP(theS);
            // For example, SetData(s, false) sends (s, false, true).
            Module1.BRepAlgoAPI_Check_SetData(((global::BRepAlgoAPI_Check*)(__instance)), ((global::TopoDS_Shape*)(_in_theS)), bTestSE, true);
            GC.KeepAlive(this);
        }
        
        public unsafe void SetData(TopoDS_Shape theS, [MarshalAs(UnmanagedType.U1)] bool bTestSE, [MarshalAs(UnmanagedType.U1)] bool bTestSI)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theS = Module1._ToCPP(theS);
            Module1.BRepAlgoAPI_Check_SetData(((global::BRepAlgoAPI_Check*)(__instance)), ((global::TopoDS_Shape*)(_in_theS)), bTestSE, bTestSI);
            GC.KeepAlive(this);
        }
        
        public unsafe void Perform(Message_ProgressRange theRange)
        {
            global::BRepAlgoAPI_Check* __instance = this.NativeInstance;
            // A null range throws NullReferenceException before the native call.
            if (object.ReferenceEquals(theRange, null))
            {
                throw new System.NullReferenceException();
            }
            global::Message_ProgressRange* arg0 = theRange.NativeInstance;
            Module1.BRepAlgoAPI_Check_Perform(((global::BRepAlgoAPI_Check*)(__instance)), ((global::Message_ProgressRange*)(arg0)));
            GC.KeepAlive(this);
        }
        
        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True only when the int at offset 80 is exactly 0. Any other value, including a
                // negative one, gives false.
                bool ret0 = ((*((int*)(((IntPtr)(this.NativeInstance)) + 80))) == 0);
                GC.KeepAlive(this);
                return ret0;
            }
        }
        
        public unsafe BOPAlgo_ListOfCheckResult Result
        {
            get
            {
                // Wraps the list at offset 72 in place with false, cast to NativeCheckResultList*,
                // so it is valid only while this native object lives.
                BOPAlgo_ListOfCheckResult ret0 = new BOPAlgo_ListOfCheckResult((global::NativeCheckResultList*)((NativeListOfCheckResult*)(((IntPtr)(this.NativeInstance)) + 72)), false);
                GC.KeepAlive(this);
                return ret0;
            }
        }
    }
}
