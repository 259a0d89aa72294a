/*
 * Exposes a native BRepExtrema_DistShapeShape object to managed code, with ownership handled by
 * its base class. LoadS1 and LoadS2 convert managed shapes with _ToCPP and pass them to native
 * helpers. SetDeflection, SetFlag and SetAlgo write straight into the native object. The result
 * members read IsDone, NbSolution and InnerSolution from fixed byte offsets, obtain Value through
 * a helper, and fetch per-solution points and support types from elements that Module1.bste
 * returns. Each member ends with GC.KeepAlive so the wrapper stays reachable until its native
 * access is over.
 */
using System;

namespace Occt
{
    public partial class BRepExtrema_DistShapeShape : NativeHandles.NativeDistShapeDeletable
    {
        /// <summary>
        /// Zero gives a null pointer. Otherwise the address is reinterpreted as it is.
        /// </summary>
        public unsafe static global::BRepExtrema_DistShapeShape* To(IntPtr instancePtr)
        {
            
            if(instancePtr == IntPtr.Zero) {
                return null;
            }
            
            return ((global::BRepExtrema_DistShapeShape*)instancePtr.ToPointer());
            
        }
        
        /// <summary>
        /// Returns null for a zero pointer instead of wrapping it. Otherwise the flag decides
        /// whether the new wrapper frees the object.
        /// </summary>
        public unsafe static new BRepExtrema_DistShapeShape Cast(IntPtr instance, bool deleteOnFinalize)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_DistShapeShape((global::BRepExtrema_DistShapeShape*)instance.ToPointer(), deleteOnFinalize);
            
        }
        
        /// <summary>
        /// Zero yields null. Any other pointer is wrapped with the one-argument constructor.
        /// </summary>
        public unsafe static new BRepExtrema_DistShapeShape Cast(IntPtr instance)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_DistShapeShape((global::BRepExtrema_DistShapeShape*)instance.ToPointer());
            
        }
        
        /// <summary>
        /// The copy shares the native object but does not own it, so disposing the copy leaves the
        /// source usable. Keep the copy no longer than the source, which is the one that frees the
        /// object.
        /// </summary>
        public override unsafe object Clone()
        {
            
            return new BRepExtrema_DistShapeShape(NativeInstance, false);
            
        }
        
        /// <summary>
        /// Writes a double at a fixed byte offset in the native object without calling native code,
        /// so it depends on the native layout.
        /// </summary>
        public unsafe void SetDeflection(double theDeflection)
        {

            *(double*)((byte*)NativeInstance + 72) = theDeflection;
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Converts the managed shape with _ToCPP and passes it, with this object's pointer, to a
        /// native helper. LoadS2 does the same with a different helper.
        /// </summary>
        public unsafe void LoadS1(Occt.TopoDS_Shape Shape1)
        { 
            global::BRepExtrema_DistShapeShape* __this__ = NativeInstance;
            global::TopoDS_Shape* @Shape1_1 =  Module1._ToCPP(Shape1); 
            Module1.bstq(__this__, @Shape1_1);
            GC.KeepAlive(this);
            
        }
        
        public unsafe void LoadS2(Occt.TopoDS_Shape Shape1)
        { 
            global::BRepExtrema_DistShapeShape* __this__ = NativeInstance;
            global::TopoDS_Shape* @Shape1_1 =  Module1._ToCPP(Shape1); 
            Module1.bstp(__this__, @Shape1_1);
            GC.KeepAlive(this);
            
        }

        /// <summary>
        /// Reads one byte at a fixed offset, and any nonzero value counts as true.
        /// </summary>
        public unsafe bool IsDone
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool __ret = *((byte*)NativeInstance + 8) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Read directly from a fixed offset in the native object, not through a native call.
        /// </summary>
        public unsafe int NbSolution
        {
            get
            {
                int __ret = *(int*)((byte*)NativeInstance + 36);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// Unlike the neighbouring properties, this value comes from a native helper call rather
        /// than a field read.
        /// </summary>
        public unsafe double Value
        {
            get
            {
                double __ret =  Module1.bstr(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe bool InnerSolution
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool __ret = *((byte*)NativeInstance + 68) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Module1.bste receives the address at offset 12 together with N, and the point is taken 8
        /// bytes past the address it returns. PointOnShape2 uses offset 40 instead.
        /// </summary>
        public unsafe Occt.gp_Pnt PointOnShape1(int N)
        { 
            Occt.gp_Pnt __ret =  Module1._ToNET((global::gp_Pnt*)((byte*)Module1.bste((global::NativeSolutionElement*)((byte*)NativeInstance + 12), N) + 8), false); 
            GC.KeepAlive(this);
            return __ret;
        }
        
        public unsafe Occt.gp_Pnt PointOnShape2(int N)
        { 
            Occt.gp_Pnt __ret =  Module1._ToNET((global::gp_Pnt*)((byte*)Module1.bste((global::NativeSolutionElement*)((byte*)NativeInstance + 40), N) + 8), false); 
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        /// Reads the int 32 bytes past the element returned for N and casts it to
        /// BRepExtrema_SupportType with no range check, so an unlisted value passes through
        /// unchanged.
        /// </summary>
        public unsafe Occt.BRepExtrema_SupportType SupportTypeShape1(int N)
        { 
            Occt.BRepExtrema_SupportType __ret =  (Occt.BRepExtrema_SupportType)(*(int*)((byte*)Module1.bste((global::NativeSolutionElement*)((byte*)NativeInstance + 12), N) + 32)); 
            GC.KeepAlive(this);
            return __ret;
        }
        
        public unsafe Occt.BRepExtrema_SupportType SupportTypeShape2(int N)
        { 
            Occt.BRepExtrema_SupportType __ret =  (Occt.BRepExtrema_SupportType)(*(int*)((byte*)Module1.bste((global::NativeSolutionElement*)((byte*)NativeInstance + 40), N) + 32)); 
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        /// Stores the enum's integer value directly in the native object. SetAlgo writes the next
        /// int slot, 4 bytes further on.
        /// </summary>
        public unsafe void SetFlag(Occt.Extrema_ExtFlag F)
        {

            *(int*)((byte*)NativeInstance + 300) = (int)F;
            GC.KeepAlive(this);
        }
        
        public unsafe void SetAlgo(Occt.Extrema_ExtAlgo A)
        {

            *(int*)((byte*)NativeInstance + 304) = (int)A;
            GC.KeepAlive(this);
        }
    }
}
