/*
 * Wraps a native object derived from Standard_Transient and drives it entirely through native
 * calls. Perform takes a bool, USplitValues and VSplitValues return real sequences, ResSurfaces
 * returns a composite surface, and Status tests one ShapeExtend_Status value. Every instance
 * member passes the pointer in Transient to an _Occt._Module function and keeps the wrapper alive
 * until that call returns. DownCast resolves pointers to registered subclasses such as
 * ConvertSurfaceToBezierBasis.
 */
using System;

namespace Occt
{
    public class ShapeUpgrade_SplitSurface : Occt.Standard_Transient
    {
        /// <summary>
        /// Reinterprets the pointer as Standard_Transient's native type.
        /// </summary>
        public unsafe ShapeUpgrade_SplitSurface (_Occt.ShapeUpgrade_SplitSurface* instance) : base ( ( _Occt.Standard_Transient* ) instance) { }
        
        public ShapeUpgrade_SplitSurface (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Each read calls _Occt._Module.cawg and wraps the result with _ToNET.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cawg());
            }
        }
        /// <summary>
        /// Null yields null. Otherwise registered subclasses are tried before this class.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_SplitSurface DownCast (_Occt.ShapeUpgrade_SplitSurface* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_SplitSurface);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // The pointer is boxed as IntPtr for the reflective call, and the first
                    // non-null result returns.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_SplitSurface) __return_value;
                    }
                }
            }
            // Fallback used when no subclass claimed the pointer.
            return new Occt.ShapeUpgrade_SplitSurface(val);
        }
        
        
        /// <summary>
        /// IntPtr.Zero ends up as null through the pointer overload.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_SplitSurface DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_SplitSurface*) val.ToPointer());
        }
        
        /// <summary>
        /// Equivalent to Perform(true), because this overload passes true to caza.
        /// </summary>
        public unsafe void Perform () {
            _Occt._Module.caza((Transient), true);
            GC.KeepAlive(this);
        }
        
        
        /// <summary>
        /// Segment is forwarded unchanged to the same caza call.
        /// </summary>
        public unsafe void Perform (bool Segment) {
            _Occt._Module.caza((Transient), Segment);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Each read calls cawf and wraps the result with _ToNET. Nothing is cached here, so every
        /// access reaches native code.
        /// </summary>
        public unsafe Occt.TColStd_HSequenceOfReal USplitValues {
            get {
                Occt.TColStd_HSequenceOfReal __ret = _Occt._Module._ToNET(_Occt._Module.cawf((Transient)));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// The V counterpart of USplitValues, read through cawd in the same way.
        /// </summary>
        public unsafe Occt.TColStd_HSequenceOfReal VSplitValues {
            get {
                Occt.TColStd_HSequenceOfReal __ret = _Occt._Module._ToNET(_Occt._Module.cawd((Transient)));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// The managed enum is cast to the native enum by value, so both enums need matching
        /// numeric values.
        /// </summary>
        public unsafe bool Status (Occt.ShapeExtend_Status status) {
            bool __ret = _Occt._Module.cayz((Transient), (_Occt.ShapeExtend_Status) status);
            GC.KeepAlive(this);
            return __ret;
        }
        
        
        /// <summary>
        /// Each read wraps the result of cawb with _ToNET. Nothing is held on the managed side.
        /// </summary>
        public unsafe Occt.ShapeExtend_CompositeSurface ResSurfaces {
            get {
                Occt.ShapeExtend_CompositeSurface __ret = _Occt._Module._ToNET(_Occt._Module.cawb((Transient)));
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
