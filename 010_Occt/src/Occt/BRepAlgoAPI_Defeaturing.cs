/*
 * Wraps a native defeaturing object. Its input shape is at offset 80, the list of faces to remove
 * at 92, and a history flag at 112. Faces can be added one at a time with AddFaceToRemove, which
 * passes the list address at offset 92 to native code. They can also be replaced all at once
 * through the FacesToRemove setter, which passes the whole instance instead. Shape is converted
 * with _ToNET on read and _ToCPP on write.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public partial class BRepAlgoAPI_Defeaturing : BRepAlgoAPI_Algo
    {
        /// <summary>
        /// Reinterprets the address without a type check. A zero address gives null.
        /// </summary>
        public static unsafe new global::BRepAlgoAPI_Defeaturing* To(System.IntPtr instancePtr)
        {
            if ((instancePtr == System.IntPtr.Zero))
            {
                return null;
            }
            return ((global::BRepAlgoAPI_Defeaturing*)(instancePtr.ToPointer()));
        }
        
        public static unsafe new BRepAlgoAPI_Defeaturing Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Defeaturing(((global::BRepAlgoAPI_Defeaturing*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public static unsafe new BRepAlgoAPI_Defeaturing Cast(System.IntPtr instance)
        {
            if ((instance == System.IntPtr.Zero))
            {
                return null;
            }
            return new BRepAlgoAPI_Defeaturing(((global::BRepAlgoAPI_Defeaturing*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// Shares the native object, passing false for the deleteOnFinalize flag.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepAlgoAPI_Defeaturing(this.NativeInstance, false);
        }
        
        public unsafe TopoDS_Shape Shape
        {
            get
            {
                // Converts the shape stored at offset 80 on every read.
                TopoDS_Shape ret0 = Module1._ToNET(((global::TopoDS_Shape*)(((IntPtr)(this.NativeInstance)) + 80)));
                GC.KeepAlive(this);
                return ret0;
            }
            set
            {
                global::BRepAlgoAPI_Defeaturing* __instance = this.NativeInstance;
                // This setter has no null check, unlike the list setters; the value goes straight
                // to _ToCPP.
                global::TopoDS_Shape* arg0 = Module1._ToCPP(value);
                Module1.AssignAssignShape(((global::TopoDS_Shape*)(((IntPtr)(__instance)) + 80)), ((global::TopoDS_Shape*)(arg0)));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe void AddFaceToRemove(TopoDS_Shape theFace)
        {
            global::BRepAlgoAPI_Defeaturing* __instance = this.NativeInstance;
            global::TopoDS_Shape* _in_theFace = Module1._ToCPP(theFace);
            // The native function receives the list address at offset 92, not the instance.
            Module1.BRepAlgoAPI_Defeaturing_AddFaceToRemove(((NativeListOfShape*)(((IntPtr)(__instance)) + 92)), ((global::TopoDS_Shape*)(_in_theFace)));
            GC.KeepAlive(this);
        }
        
        public unsafe TopTools_ListOfShape FacesToRemove
        {
            get
            {
                // Wraps in place the same list that AddFaceToRemove passes to native code.
                TopTools_ListOfShape ret0 = new TopTools_ListOfShape(((NativeListOfShape*)(((IntPtr)(this.NativeInstance)) + 92)), false);
                GC.KeepAlive(this);
                return ret0;
            }
            set
            {
                global::BRepAlgoAPI_Defeaturing* __instance = this.NativeInstance;
                // A null value throws NullReferenceException before the native call.
                if (object.ReferenceEquals(value, null))
                {
                    throw new System.NullReferenceException();
                }
                NativeListOfShape* arg0 = value.NativeInstance;
                // Unlike AddFaceToRemove, this passes the whole instance to the native assignment.
                Module1.BRepAlgoAPI_Defeaturing_AssignFacesToRemove(((global::BRepAlgoAPI_Defeaturing*)(__instance)), ((NativeListOfShape*)(arg0)));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe bool HasHistory
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Any nonzero byte reads as true; the setter writes only 1 or 0.
                bool ret0 = ((*((sbyte*)(((IntPtr)(this.NativeInstance)) + 112))) != 0);
                GC.KeepAlive(this);
                return ret0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *((byte*)(((IntPtr)(this.NativeInstance)) + 112)) = (byte)(value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }
    }
}
