/*
 * Wraps a native BRepAlgoAPI_Algo and adds options and error state to the shape-building wrapper.
 * Most members reach native fields through fixed byte offsets from the native pointer, around a
 * block at offset 40 that is also passed to native option calls, so these offsets must match the
 * native object's layout. ParallelMode is a process-wide setting, while RunParallel, FuzzyValue
 * and SetUseOBB act on this one instance.
 */
using System;
using Occt;
using NativeHandles;
namespace Occt
{
    public unsafe partial class BRepAlgoAPI_Algo : BRepBuilderAPI_MakeShape
    {
        public new static global::BRepAlgoAPI_Algo* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::BRepAlgoAPI_Algo*)instancePtr.ToPointer();
        }
        public new static BRepAlgoAPI_Algo Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepAlgoAPI_Algo((global::BRepAlgoAPI_Algo*)instance.ToPointer(), deleteOnFinalize);
        }
        public new static BRepAlgoAPI_Algo Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepAlgoAPI_Algo((global::BRepAlgoAPI_Algo*)instance.ToPointer());
        }
        override public object Clone()
        {
            return new BRepAlgoAPI_Algo(NativeInstance, false);
        }
        public bool HasErrors
        {
            // The address 40 bytes into the object is passed as a BOPAlgo_Options pointer, the
            // same base that HasWarnings and the FuzzyValue setter use.
            get { bool ret_ = Module1.aswu((global::BOPAlgo_Options*)((byte*)NativeInstance + 40)); GC.KeepAlive(this); return ret_; }
        }
        public bool HasWarnings
        {
            get { bool ret_ = Module1.aswv((global::BOPAlgo_Options*)((byte*)NativeInstance + 40)); GC.KeepAlive(this); return ret_; }
        }
        public Message_Report Report
        {
            // Offset 52 is the same address (40 + 12) whose int value ClearWarnings reads.
            get { Message_Report ret_ = Module1._ToNET((opencascade.NativeValue*)((byte*)NativeInstance + 52)); GC.KeepAlive(this); return ret_; }
        }
        public void ClearWarnings()
        {
            // The int at offset 52 is passed by value with warning gravity, so the call targets
            // warnings only.
            Module1.brof(*(int*)((byte*)NativeInstance + 40 + 12), global::Message_Gravity.Message_Warning); GC.KeepAlive(this);
        }
        public static bool ParallelMode
        {
            get { return Module1.bsgb(); }
            set { Module1.bsga(value); }
        }
        public bool RunParallel
        {
            // The getter reads one byte at 40 + 16 = 56 and the setter writes a bool at 56, so
            // both work on the same field.
            get { bool ret_ = *(byte*)((byte*)NativeInstance + 40 + 16) != 0; GC.KeepAlive(this); return ret_; }
            set { *(bool*)((byte*)NativeInstance + 56) = value; GC.KeepAlive(this); }
        }
        public double FuzzyValue
        {
            // Read directly at 40 + 24 = 64, while the setter goes through a native call on the
            // options block.
            get { double ret_ = *(double*)((byte*)NativeInstance + 40 + 24); GC.KeepAlive(this); return ret_; }
            set { Module1.bsfz((global::BOPAlgo_Options*)((byte*)NativeInstance + 40), value); GC.KeepAlive(this); }
        }
        /// <summary>
        /// Writes a bool at offset 72 with no native call.
        /// </summary>
        public void SetUseOBB(bool theUseOBB)
        {
            *(bool*)((byte*)NativeInstance + 72) = theUseOBB; GC.KeepAlive(this);
        }
    }
}
