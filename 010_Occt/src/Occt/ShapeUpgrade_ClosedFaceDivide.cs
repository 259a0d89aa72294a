/*
 * Wraps a native object as a ShapeUpgrade_FaceDivide subclass and adds an integer NbSplitPoints
 * property. Reads and writes of that property go straight to native calls, and DownCast resolves a
 * pointer to the most specific registered wrapper.
 */
using System;

namespace Occt
{
    public class ShapeUpgrade_ClosedFaceDivide : ShapeUpgrade_FaceDivide
    {
        /// <summary>
        /// Reinterprets the pointer as ShapeUpgrade_FaceDivide's native type before passing it to
        /// the base constructor.
        /// </summary>
        public unsafe ShapeUpgrade_ClosedFaceDivide (_Occt.ShapeUpgrade_ClosedFaceDivide* instance) : base ( ( _Occt.ShapeUpgrade_FaceDivide* ) instance) { }
        
        public ShapeUpgrade_ClosedFaceDivide (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Each read calls _Occt._Module.cavp and wraps the result with _ToNET.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cavp());
            }
        }
        /// <summary>
        /// A null pointer gives null. A non-null pointer goes through the registered subclasses
        /// first.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_ClosedFaceDivide DownCast (_Occt.ShapeUpgrade_ClosedFaceDivide* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_ClosedFaceDivide);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    // A fresh argument array holding the boxed pointer is built for every subclass
                    // tried.
                    __args = new object[] { new IntPtr(val) };
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_ClosedFaceDivide) __return_value;
                    }
                }
            }
            // No subclass matched, so the pointer is wrapped as this exact class.
            return new Occt.ShapeUpgrade_ClosedFaceDivide(val);
        }
        
        
        public static unsafe new Occt.ShapeUpgrade_ClosedFaceDivide DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_ClosedFaceDivide*) val.ToPointer());
        }
        
        /// <summary>
        /// Reads go through _Occt._Module.cavo and writes through cavn, both given Transient.
        /// Nothing is cached on the managed side, so every access reaches native code.
        /// </summary>
        public unsafe int NbSplitPoints {
            get {
                int __ret = _Occt._Module.cavo((Transient));
                // Keeps the wrapper reachable until the native call has finished using its
                // pointer.
                GC.KeepAlive(this);
                return __ret;
            }
            set {
                _Occt._Module.cavn((Transient), value);
                // Keeps the wrapper reachable until the write call has returned.
                GC.KeepAlive(this);
            }
        }
    }
}
