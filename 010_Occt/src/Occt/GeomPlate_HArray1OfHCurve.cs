/*
 * Wraps a native array of Adaptor3d_Curve items as a .NET collection over the object's Transient
 * pointer. DownCast turns a raw native pointer into the most specific registered wrapper, and its
 * IntPtr overload shifts the address before passing it on. Bounds and flags are read from fixed
 * offsets in native memory on every access, so nothing is cached in the wrapper. Element access
 * and Resize go through Module1 calls. Each member ends with GC.KeepAlive(this), which keeps the
 * wrapper reachable until the native access has finished.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class GeomPlate_HArray1OfHCurve : Standard_Transient, INCollection_Array1<Adaptor3d_Curve>
    {
        public GeomPlate_HArray1OfHCurve(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static Standard_Type type_descriptor { get {return Module1._ToNET(Module1.bdca());}}
        /// <summary>
        /// Returns null for a null pointer. Otherwise it tries each subtype registered for this
        /// class in classTree.subclassMap, in list order, and calls that subtype's static DownCast
        /// by reflection. The first non-null result is returned; if none succeeds, a plain wrapper
        /// of this type is built.
        /// </summary>
        public static new GeomPlate_HArray1OfHCurve DownCast(global::GeomPlate_HArray1OfHCurve* val)
        {
            if (val == null) return null;
            object csObj;
            if (classTree.subclassMap.ContainsKey(typeof(GeomPlate_HArray1OfHCurve)))
            {
                foreach (Type odType in classTree.subclassMap[typeof(GeomPlate_HArray1OfHCurve)])
                {
                    csObj = odType.InvokeMember("DownCast",System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static, null, null, new object[]{new IntPtr(val)} );
                    if (csObj != null)
                        return (GeomPlate_HArray1OfHCurve)csObj;
                }
            }
        
            return new GeomPlate_HArray1OfHCurve(val);
        }
        
        public static new GeomPlate_HArray1OfHCurve DownCast(IntPtr val)
        {
            // A null IntPtr stays null; any other address is moved back by 0x14 bytes before the
            // pointer overload runs.
            return GeomPlate_HArray1OfHCurve.DownCast((global::GeomPlate_HArray1OfHCurve*)(val.ToPointer() == null ? null : (global::GeomPlate_HArray1OfHCurve*)((byte*)val.ToPointer() - 0x14)));
        }
        public GeomPlate_Array1OfHCurve Array1 { get {var __ret = new GeomPlate_Array1OfHCurve((Array1Native*)Transient, false); GC.KeepAlive(this);return __ret;} }
        public virtual Int32 Size { get {var __ret = *(Int32*)((byte*)Transient + 8); GC.KeepAlive(this);return __ret;} }
        public virtual Int32 Length { get {var __ret = *(Int32*)((byte*)Transient + 8); GC.KeepAlive(this);return __ret;} }
        public virtual Boolean IsEmpty { [return: MarshalAs(UnmanagedType.I1)] get {var __ret = *(Int32*)((byte*)Transient + 8) == 0; GC.KeepAlive(this);return __ret;} }
        public virtual Int32 Lower { get {var __ret = *(Int32*)((byte*)Transient + 4); GC.KeepAlive(this);return __ret;} }
        /// <summary>
        /// Upper is derived as Lower + Length - 1. Lower 1 with Length 5 gives 5, and an empty
        /// array with Lower 1 gives 0, one below Lower.
        /// </summary>
        public virtual Int32 Upper { get {var __ret = *(Int32*)((byte*)Transient + 4) + *(Int32*)((byte*)Transient + 8) - 1; GC.KeepAlive(this);return __ret;} }
        public virtual Boolean IsDeletable { [return: MarshalAs(UnmanagedType.I1)] get {var __ret = *((byte*)Transient + 16) != 0; GC.KeepAlive(this);return __ret;} }
        public virtual Adaptor3d_Curve First { get {var __ret = Module1._ToNET(Module1.bwqb(Transient)); GC.KeepAlive(this);return __ret;} }
        public virtual Adaptor3d_Curve Last { get {var __ret = Module1._ToNET(Module1.bwqc(Transient)); GC.KeepAlive(this);return __ret;} }
        public virtual Adaptor3d_Curve this[Int32 theIndex] { get { var __ret = Module1._ToNET(Module1.bwpa((Array1Native*)Transient, theIndex)); GC.KeepAlive(this); return __ret; }}
        public virtual void Resize(Int32 theLower, Int32 theUpper, [MarshalAs(UnmanagedType.I1)]Boolean theToCopyData)
        {
            Module1.bwoy((Array1Native*)Transient, theLower, theUpper, theToCopyData);
            GC.KeepAlive(this);
        }
        public virtual System.Collections.Generic.IEnumerator<Adaptor3d_Curve> GetEnumerator()
        {
            return new NCollection_Array1Enum<Adaptor3d_Curve>(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// The non-generic IEnumerable path goes through GetEnumerator1 to the same
        /// NCollection_Array1Enum the generic GetEnumerator builds.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }
    }
}
