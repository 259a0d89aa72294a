/*
 * Wraps a native array of Geom2d_Curve items as a sealed .NET collection addressed through
 * NativeInstance. The static To and Cast helpers turn an IntPtr into a native pointer or a
 * wrapper, and both map IntPtr.Zero to null. Size, bounds and the deletable flag are read from
 * fixed offsets, as in the HCurve array wrapper. First, Last, the indexer and Resize call into
 * Module1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public sealed unsafe partial class TColGeom2d_Array1OfCurve : NativeHandles.Curve2dArray1Base, INCollection_Array1<Geom2d_Curve>
    {
        public new static unsafe NativeCurveArray* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;

            return (NativeCurveArray*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The two-argument form forwards deleteOnFinalize to the constructor. The one-argument
        /// form below uses the single-argument constructor instead.
        /// </summary>
        public static TColGeom2d_Array1OfCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] Boolean deleteOnFinalize) { return instance == IntPtr.Zero ? null : new TColGeom2d_Array1OfCurve((NativeCurveArray*)instance.ToPointer(), deleteOnFinalize); }
        public static TColGeom2d_Array1OfCurve Cast(IntPtr instance) { return instance == IntPtr.Zero ? null : new TColGeom2d_Array1OfCurve((NativeCurveArray*)instance.ToPointer()); }
        
        public sealed override object Clone()
        {
            // Builds a new wrapper from the same NativeInstance pointer, passing false as the
            // second constructor argument.
            return new TColGeom2d_Array1OfCurve((global::NativeCurveArray*)NativeInstance, false);
        }
        public int Size { get {var __ret = *(Int32*)((byte*)NativeInstance + 8); GC.KeepAlive(this);return __ret;} }
        public int Length { get {var __ret = *(Int32*)((byte*)NativeInstance + 8); GC.KeepAlive(this);return __ret;} }
        public Boolean IsEmpty { [return: MarshalAs(UnmanagedType.I1)] get {var __ret = *(Int32*)((byte*)NativeInstance + 8) == 0; GC.KeepAlive(this);return __ret;} }
        public Int32 Lower { get {var __ret = *(Int32*)((byte*)NativeInstance + 4); GC.KeepAlive(this);return __ret;} }
        /// <summary>
        /// Lower is read from offset 4 and Length from offset 8. With Lower 0 and Length 3, Upper
        /// is 0 + 3 - 1 = 2.
        /// </summary>
        public Int32 Upper { get {var __ret = *(Int32*)((byte*)NativeInstance + 4) + *(Int32*)((byte*)NativeInstance + 8) - 1; GC.KeepAlive(this);return __ret;} }
        /// <summary>
        /// The deletable flag is a single byte at offset 16, and any non-zero value counts as true.
        /// </summary>
        public Boolean IsDeletable { [return: MarshalAs(UnmanagedType.I1)] get {var __ret = *((byte*)NativeInstance + 16) != 0; GC.KeepAlive(this);return __ret;} }
        public Geom2d_Curve First { get {var __ret = Module1._ToNET(Module1.buhw(NativeInstance)); GC.KeepAlive(this);return __ret;} }
        public Geom2d_Curve Last { get {var __ret = Module1._ToNET(Module1.buhx(NativeInstance)); GC.KeepAlive(this);return __ret;} }
        public Geom2d_Curve this[Int32 theIndex] { get { var __ret = Module1._ToNET(Module1.bwox(NativeInstance, theIndex)); GC.KeepAlive(this); return __ret; }}
        public void Resize(Int32 theLower, Int32 theUpper, [MarshalAs(UnmanagedType.I1)]Boolean theToCopyData)
        {
            // The native call receives the new bounds and the copy flag. No size or bound is
            // cached in the wrapper, so later reads see whatever the native array holds after this
            // call.
            Module1.bwov(NativeInstance, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        public System.Collections.Generic.IEnumerator<Geom2d_Curve> GetEnumerator()
        {
            return new NCollection_Array1Enum<Geom2d_Curve>(this);
        }
        public System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
