/*
 * Presents a native BRepExtrema_DistanceSS to managed code and reads its results directly from
 * fixed byte offsets in native memory. Cast and To turn an IntPtr into a wrapper or a typed
 * pointer, mapping IntPtr.Zero to null. The two sequence properties wrap locations inside this
 * same native object without taking ownership.
 */
namespace Occt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.Drawing.Design;
    using NativeHandles;

    /// <summary>
    /// A tool to compute all distance solutions between any Shapes
    /// </summary>
    public unsafe partial class BRepExtrema_DistanceSS : NativeDistanceDeletable
    {
        /// <summary>
        /// 强制转换
        /// </summary>
        /// <param name="instancePtr">对象的内存地址</param>
        /// <returns>对应对象的指针</returns>
        public new static global::BRepExtrema_DistanceSS* To(IntPtr instancePtr)
        {
            return (global::BRepExtrema_DistanceSS*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        
        public static BRepExtrema_DistanceSS Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepExtrema_DistanceSS((global::BRepExtrema_DistanceSS*)instance.ToPointer(), deleteOnFinalize);
        }

        public static BRepExtrema_DistanceSS Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepExtrema_DistanceSS((global::BRepExtrema_DistanceSS*)instance.ToPointer());
        }

        /// <summary>
        /// The clone gets the same pointer without owning it.
        /// </summary>
        public override object Clone()
        {
            return new BRepExtrema_DistanceSS(this.NativeInstance, false);
        }

        public bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the single byte at offset 64; any nonzero value counts as true.
                bool __ret = *((byte*)this.NativeInstance + 64) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public double DistValue
        {
            get
            {
                // The distance is the double stored 56 bytes into the native object.
                double __ret = *(double*)((byte*)this.NativeInstance + 56);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public BRepExtrema_SeqOfSolution Seq1Value
        {
            get
            {
                // The first sequence starts at the object's own address. The sequence wrapper does
                // not own it, so disposing it never deletes the distance object, but it must not
                // be used once this object is released.
                BRepExtrema_SeqOfSolution __ret = new BRepExtrema_SeqOfSolution((NativeSolutionElement*)this.NativeInstance, false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public BRepExtrema_SeqOfSolution Seq2Value
        {
            get
            {
                // The second sequence lies 28 bytes into the same object and is non-owning in the
                // same way.
                BRepExtrema_SeqOfSolution __ret = new BRepExtrema_SeqOfSolution((NativeSolutionElement*)((byte*)this.NativeInstance + 28), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }

}
