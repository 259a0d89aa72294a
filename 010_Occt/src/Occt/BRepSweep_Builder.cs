/*
 * Exposes the native BRepSweep_Builder through the owning handle base, adding pointer conversion,
 * Cast factories and wrappers that build shapes. Each Make method creates a fresh managed shape of
 * the named kind, converts it with Module1._ToCPP and passes it with this object's native pointer
 * to a Module1 function; the out argument is typed TopoDS_Shape but holds that specific subtype.
 * Add forwards two shapes, and optionally an orientation, the same way. Every native call is
 * followed by GC.KeepAlive(this), so the wrapper cannot be finalized and its pointer released
 * while the call is still running.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;
namespace Occt
{
    public partial class BRepSweep_Builder : NativeHandles.DeletableSweepBuilderHandle
    {
        /// <summary>
        /// Hides the base To but keeps its rule: IntPtr.Zero gives null, and any other value is
        /// cast directly.
        /// </summary>
        public static new unsafe global::BRepSweep_Builder* To(System.IntPtr instancePtr)
        {
            if(instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepSweep_Builder*)instancePtr.ToPointer();
        }
    #region 构造函数:根据指针构造.7
        /// <summary>
        /// Returns null for IntPtr.Zero rather than a wrapper around a null pointer; otherwise the
        /// flag decides whether the new wrapper takes ownership.
        /// </summary>
        public static unsafe BRepSweep_Builder Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BRepSweep_Builder((global::BRepSweep_Builder*)instance.ToPointer(),deleteOnFinalize);
            }
        }

        /// <summary>
        /// Same as the two-argument form, but it uses the constructor without an ownership flag.
        /// </summary>
        public static unsafe BRepSweep_Builder Cast(System.IntPtr instance)
        {
            if(instance == System.IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BRepSweep_Builder((global::BRepSweep_Builder*)instance.ToPointer());
            }
        }

        /// <summary>
        /// The clone shares this native object and is built with the ownership flag false, so it is
        /// created as a non-owning view.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepSweep_Builder(NativeInstance,false);
        }

        #endregion

        /// <summary>
        /// Returns a BRep_Builder over this same address, cast to BRep_Builder* and marked
        /// non-owning; it stays usable only while this object's native instance is alive.
        /// </summary>
        public unsafe Occt.BRep_Builder Builder
        {
            get
            {
                var __ret = new Occt.BRep_Builder((global::BRep_Builder *)NativeInstance, false);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe void MakeCompound (out TopoDS_Shape aCompound)
        {
            // A new shape is created on every call, so whatever the caller's variable held before
            // is replaced, not reused; the other Make methods below follow the same pattern.
            aCompound = new TopoDS_Compound();
            global::BRepSweep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* aCompoundNative = Module1._ToCPP(aCompound);
            Module1.bueh(_thisNative,aCompoundNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeCompSolid (out TopoDS_Shape aCompSolid)
        {
            aCompSolid = new TopoDS_CompSolid();
            global::BRepSweep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* aCompSolidNative = Module1._ToCPP(aCompSolid);
            Module1.bueg(_thisNative,aCompSolidNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeSolid (out TopoDS_Shape aSolid)
        {
            aSolid = new TopoDS_Solid();
            global::BRepSweep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* aSolidNative = Module1._ToCPP(aSolid);
            Module1.buef(_thisNative,aSolidNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeShell (out TopoDS_Shape aShell)
        {
            aShell = new TopoDS_Shell();
            global::BRepSweep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* aShellNative = Module1._ToCPP(aShell);
            Module1.buee(_thisNative,aShellNative);
            GC.KeepAlive(this);
        }

        public unsafe void MakeWire (out TopoDS_Shape aWire)
        {
            aWire = new TopoDS_Wire();
            global::BRepSweep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* aWireNative = Module1._ToCPP(aWire);
            Module1.bued(_thisNative,aWireNative);
            GC.KeepAlive(this);
        }

        public unsafe void Add (ref TopoDS_Shape aShape1, TopoDS_Shape aShape2)
        {
            global::BRepSweep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* aShape1Native;
            // aShape2 is converted before aShape1, but the native call still receives them in
            // declaration order.
            global::TopoDS_Shape* aShape2Native = Module1._ToCPP(aShape2);
            aShape1Native = Module1._ToCPP(aShape1);
            Module1.buec(_thisNative,aShape1Native,aShape2Native);
            GC.KeepAlive(this);
        }

        public unsafe void Add (ref TopoDS_Shape aShape1, TopoDS_Shape aShape2, TopAbs_Orientation Orient)
        {
            global::BRepSweep_Builder* _thisNative = NativeInstance;
            global::TopoDS_Shape* aShape1Native;
            global::TopoDS_Shape* aShape2Native = Module1._ToCPP(aShape2);
            aShape1Native = Module1._ToCPP(aShape1);
            // The orientation is cast to the native enum by numeric value, so both enums must keep
            // matching numbers.
            Module1.buec(_thisNative,aShape1Native,aShape2Native,(global::TopAbs_Orientation)Orient);
            GC.KeepAlive(this);
        }

    }
}
