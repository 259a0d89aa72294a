/*
 * Wraps a native BRepExtrema_ExtCF object that relates an edge and a face, with freeing supplied
 * by NativeCurveFaceOwner. Initialize and Perform both take the edge and the face and pass their
 * native pointers to helpers. IsDone and IsParallel call helpers that receive the pointer as
 * Extrema_ExtCS*. NbExt, SquareDistance and ParameterOnEdge read from fixed byte offsets inside
 * the native object, either directly or through an indexing helper.
 */
using System;
using NativeHandles;

namespace Occt
{
    public partial class BRepExtrema_ExtCF : NativeHandles.NativeCurveFaceOwner
    {
        /// <summary>
        /// Maps zero to null. Other addresses are cast unchecked.
        /// </summary>
        public unsafe static global::BRepExtrema_ExtCF* To(IntPtr instancePtr)
        {
            
            if(instancePtr == IntPtr.Zero) {
                return null;
            }
            
            return ((global::BRepExtrema_ExtCF*)instancePtr.ToPointer());
            
        }
        
        /// <summary>
        /// Zero maps to null. Otherwise the flag controls whether the new wrapper owns the object.
        /// </summary>
        public unsafe static new BRepExtrema_ExtCF Cast(IntPtr instance, bool deleteOnFinalize)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_ExtCF((global::BRepExtrema_ExtCF*)instance.ToPointer(), deleteOnFinalize);
            
        }
        
        /// <summary>
        /// Returns null for zero. Otherwise the wrapper is built as owner by the one-argument
        /// constructor.
        /// </summary>
        public unsafe static new BRepExtrema_ExtCF Cast(IntPtr instance)
        {
            
            if(instance == IntPtr.Zero) {
                return null;
            }
            return new BRepExtrema_ExtCF((global::BRepExtrema_ExtCF*)instance.ToPointer());
            
        }
        
        /// <summary>
        /// Both arguments are dereferenced for their native pointers before the call, face first,
        /// so a null face or edge throws before the helper runs.
        /// </summary>
        public unsafe void Initialize(Occt.TopoDS_Edge E, Occt.TopoDS_Face F)
        { 
            global::BRepExtrema_ExtCF* __this__ = NativeInstance;
            global::TopoDS_Face* @F_1 =  F.NativeInstance; 
            global::TopoDS_Edge* @E_1 =  E.NativeInstance; 
            Module1.bsuj(__this__, @E_1, @F_1);
            GC.KeepAlive(this);
            
        }
        
        /// <summary>
        /// Reads the pointers the same way as Initialize, and the helper receives the edge before
        /// the face.
        /// </summary>
        public unsafe void Perform(Occt.TopoDS_Edge E, Occt.TopoDS_Face F)
        { 
            global::BRepExtrema_ExtCF* __this__ = NativeInstance;
            global::TopoDS_Face* @F_1 =  F.NativeInstance; 
            global::TopoDS_Edge* @E_1 =  E.NativeInstance; 
            Module1.bsui(__this__, @E_1, @F_1);
            GC.KeepAlive(this);
            
        }
        
        public unsafe bool IsDone
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool __ret =  Module1.bsul((global::Extrema_ExtCS*)NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe int NbExt
        {
            get
            {
                // Read directly at a fixed byte offset, so the result depends on the native
                // object's layout.
                int __ret = *(int*)((byte*)NativeInstance + 208);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// The helper receives the address at offset 184 together with N and returns a pointer to
        /// the N-th value, which is dereferenced here. BRepExtrema_ExtFF uses the same helper at
        /// another offset.
        /// </summary>
        public unsafe double SquareDistance(int N)
        {
            double __ret = *Module1.bsuf((global::NativeDistanceArray*)((byte*)NativeInstance + 184), N);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe bool IsParallel
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool __ret =  Module1.bsuk((global::Extrema_ExtCS*)NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as SquareDistance, using a different helper and offset 240. The
        /// returned pointer is read as a double.
        /// </summary>
        public unsafe double ParameterOnEdge(int N)
        {
            double __ret =  *(double*)Module1.bsug((global::NativeParameterArray*)((byte*)NativeInstance + 240), N);
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
