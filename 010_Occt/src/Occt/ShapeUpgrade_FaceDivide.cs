/*
 * Wraps a native object in a class derived from ShapeUpgrade_Tool, which
 * ShapeUpgrade_ClosedFaceDivide and ShapeUpgrade_FaceDivideArea extend. DownCast lets a raw
 * pointer come back as one of those subclasses when they are registered and their DownCast returns
 * a wrapper.
 */
using System;

namespace Occt
{
    public class ShapeUpgrade_FaceDivide : ShapeUpgrade_Tool
    {
        /// <summary>
        /// Casts the pointer to the base's native type for the base constructor.
        /// </summary>
        public unsafe ShapeUpgrade_FaceDivide (_Occt.ShapeUpgrade_FaceDivide* instance) : base ( (global::ShapeUpgrade_Tool*)instance) { }
        
        public ShapeUpgrade_FaceDivide (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Each read calls _Occt._Module.cavt and wraps the result with _ToNET.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cavt());
            }
        }
        /// <summary>
        /// Null yields null. Otherwise subclasses registered under this type get the first chance
        /// to wrap the pointer.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_FaceDivide DownCast (_Occt.ShapeUpgrade_FaceDivide* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_FaceDivide);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // The subclass's public static DownCast receives the boxed pointer, and a
                    // non-null result ends the search.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_FaceDivide) __return_value;
                    }
                }
            }
            // Reached only when the search found no wrapper.
            return new Occt.ShapeUpgrade_FaceDivide(val);
        }
        
        
        /// <summary>
        /// Converts the IntPtr and delegates, so IntPtr.Zero gives null.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_FaceDivide DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_FaceDivide*) val.ToPointer());
        }
        
    }
}
