/*
 * Wraps a native BRepExtrema_ExtFF object for two faces, with freeing handled by
 * NativeFaceFaceOwner. Initialize takes the second face and Perform takes both, and each passes
 * native face pointers to helpers. IsDone and IsParallel call helpers that receive the pointer as
 * Extrema_ExtSS*. NbExt and SquareDistance read from fixed byte offsets in the native object.
 * Clone returns a second, non-owning view of the same object.
 */
using System;
using NativeHandles;

namespace Occt
{
    public partial class BRepExtrema_ExtFF : NativeHandles.NativeFaceFaceOwner
    {
        /// <summary>
        /// Zero becomes a null pointer, and any other value is cast directly.
        /// </summary>
        public unsafe static global::BRepExtrema_ExtFF* To(IntPtr instancePtr)
        {
            
            if(instancePtr == IntPtr.Zero) {
                return null;
            }
            
            return ((global::BRepExtrema_ExtFF*)instancePtr.ToPointer());
            
        }
        
        /// <summary>
        /// Null for a zero pointer. Otherwise the new wrapper owns the object only when
        /// deleteOnFinalize is true.
        /// </summary>
        public unsafe static new BRepExtrema_ExtFF Cast(IntPtr instance, bool deleteOnFinalize)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_ExtFF((global::BRepExtrema_ExtFF*)instance.ToPointer(), deleteOnFinalize);
            
        }
        
        /// <summary>
        /// Zero gives null. The one-argument constructor makes the result the owner.
        /// </summary>
        public unsafe static new BRepExtrema_ExtFF Cast(IntPtr instance)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_ExtFF((global::BRepExtrema_ExtFF*)instance.ToPointer());
            
        }
        
        /// <summary>
        /// The clone shares this native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            
            // Disposing the clone frees nothing, because the source keeps ownership. Equals
            // reports the two as equal.
            return new BRepExtrema_ExtFF(NativeInstance, false);
            
        }
        
        /// <summary>
        /// A null F2 throws when its NativeInstance is read, before the native helper is called.
        /// </summary>
        public unsafe void Initialize(Occt.TopoDS_Face F2)
        { 
            global::BRepExtrema_ExtFF* __this__ = NativeInstance;
            global::TopoDS_Face* @F2_1 =  F2.NativeInstance; 
            Module1.bsuo(__this__, @F2_1);
            GC.KeepAlive(this);
            
        }
        
        /// <summary>
        /// F2 is read before F1, but the helper receives them in the order F1, F2.
        /// </summary>
        public unsafe void Perform(Occt.TopoDS_Face F1, Occt.TopoDS_Face F2)
        { 
            global::BRepExtrema_ExtFF* __this__ = NativeInstance;
            global::TopoDS_Face* @F2_1 =  F2.NativeInstance; 
            global::TopoDS_Face* @F1_1 =  F1.NativeInstance; 
            Module1.bsun(__this__, @F1_1, @F2_1);
            GC.KeepAlive(this);
            
        }
        
        public unsafe bool IsDone
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                // The Extrema_ExtSS* cast only retypes the same address this wrapper holds.
                bool __ret =  Module1.bsuq((global::Extrema_ExtSS*)NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe bool IsParallel
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool __ret =  Module1.bsup((global::Extrema_ExtSS*)NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe int NbExt
        {
            get
            {
                // Read straight from a fixed offset, so the value depends on the native layout.
                int __ret =  *(int*)((byte*)NativeInstance + 224);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        public unsafe double SquareDistance(int N)
        {
            // Uses the same helper as BRepExtrema_ExtCF.SquareDistance, here with the address at
            // offset 200. The returned pointer to the N-th value is dereferenced with no managed
            // range check.
            double __ret =  *Module1.bsuf((global::NativeDistanceArray*)((byte*)NativeInstance + 200), N);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
