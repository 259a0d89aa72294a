/*
 * Wraps a native object as a ShapeUpgrade_SplitCurve subclass. DownCast turns a raw pointer into a
 * registered subclass wrapper, such as ShapeUpgrade_ConvertCurve3dToBezier when it is registered,
 * or else into this class.
 */
using System;

namespace Occt
{
    public partial class ShapeUpgrade_SplitCurve3d : ShapeUpgrade_SplitCurve
    {
        /// <summary>
        /// Reinterprets the pointer as ShapeUpgrade_SplitCurve's native type.
        /// </summary>
        public unsafe ShapeUpgrade_SplitCurve3d (_Occt.ShapeUpgrade_SplitCurve3d* instance) : base ( (global::ShapeUpgrade_SplitCurve*)instance) { }
        
        public ShapeUpgrade_SplitCurve3d (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Each read calls _Occt._Module.cavb and wraps the result with _ToNET.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cavb());
            }
        }
        /// <summary>
        /// Null returns null. Otherwise registered subclasses are consulted.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_SplitCurve3d DownCast (_Occt.ShapeUpgrade_SplitCurve3d* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_SplitCurve3d);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // A subclass DownCast returning null lets the loop try the next subclass.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_SplitCurve3d) __return_value;
                    }
                }
            }
            // Fallback wrapper of the exact class.
            return new Occt.ShapeUpgrade_SplitCurve3d(val);
        }
        
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer and yields null.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_SplitCurve3d DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_SplitCurve3d*) val.ToPointer());
        }
        
    }
}
