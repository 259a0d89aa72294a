/*
 * Wraps a native object as a ShapeUpgrade_FaceDivide subclass and exposes MaxArea, a double stored
 * 80 bytes into the native object. MaxArea is read and written directly through the pointer in
 * Transient, with no native call. DownCast resolves pointers to the most specific registered
 * wrapper.
 */
using System;

namespace Occt
{
    public class ShapeUpgrade_FaceDivideArea : ShapeUpgrade_FaceDivide
    {
        /// <summary>
        /// Reinterprets the pointer as ShapeUpgrade_FaceDivide's native type.
        /// </summary>
        public unsafe ShapeUpgrade_FaceDivideArea (_Occt.ShapeUpgrade_FaceDivideArea* instance) : base ( ( _Occt.ShapeUpgrade_FaceDivide* ) instance) { }
        
        public ShapeUpgrade_FaceDivideArea (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Each read calls _Occt._Module.cawv and wraps the result with _ToNET.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cawv());
            }
        }
        /// <summary>
        /// A null pointer returns null. Otherwise registered subclasses are tried first.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_FaceDivideArea DownCast (_Occt.ShapeUpgrade_FaceDivideArea* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_FaceDivideArea);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // The first subclass DownCast that returns non-null supplies the result.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_FaceDivideArea) __return_value;
                    }
                }
            }
            // Fallback wrapper used when no subclass matched.
            return new Occt.ShapeUpgrade_FaceDivideArea(val);
        }
        
        
        public static unsafe new Occt.ShapeUpgrade_FaceDivideArea DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_FaceDivideArea*) val.ToPointer());
        }
        
        /// <summary>
        /// Reads the 8-byte double at offset 80 as it is stored. No conversion or validation
        /// applies, so zero, negative or NaN values pass through unchanged.
        /// </summary>
        public unsafe double MaxArea {
            get {
                double __ret = *(double*)((byte*)Transient + 80);
                GC.KeepAlive(this);
                return __ret;
            }
            // Overwrites the same 8 bytes in place. The stored value is not checked here.
            set {
                *(double*)((byte*)Transient + 80) = value;
                // Keeps the wrapper reachable until the write has completed.
                GC.KeepAlive(this);
            }
        }
    }
}
