/*
 * Managed wrapper over a native object that derives from ShapeUpgrade_SplitCurve2d. It adds
 * nothing beyond construction, a static type descriptor and DownCast resolution to the most
 * specific registered wrapper.
 */
using System;

namespace Occt
{
    public class ShapeUpgrade_ConvertCurve2dToBezier : ShapeUpgrade_SplitCurve2d
    {
        /// <summary>
        /// The pointer is reinterpreted as the base's native type before it is handed to the base
        /// constructor.
        /// </summary>
        public unsafe ShapeUpgrade_ConvertCurve2dToBezier (_Occt.ShapeUpgrade_ConvertCurve2dToBezier* instance) : base ( (global::ShapeUpgrade_SplitCurve2d*)instance) { }
        
        public ShapeUpgrade_ConvertCurve2dToBezier (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Static and recomputed on every read, from _Occt._Module.cawj wrapped by _ToNET.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cawj());
            }
        }
        /// <summary>
        /// Null in gives null out. Otherwise registered subclasses are asked first.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_ConvertCurve2dToBezier DownCast (_Occt.ShapeUpgrade_ConvertCurve2dToBezier* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_ConvertCurve2dToBezier);
            // A type that is missing from subclassMap skips straight to the fallback wrapper.
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // The invoked subclass receives the same pointer, boxed as IntPtr, and a null
                    // reply moves the loop on to the next subclass.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_ConvertCurve2dToBezier) __return_value;
                    }
                }
            }
            // Fallback used when no subclass claimed the pointer.
            return new Occt.ShapeUpgrade_ConvertCurve2dToBezier(val);
        }
        
        
        /// <summary>
        /// Defers to the pointer overload, so IntPtr.Zero yields null.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_ConvertCurve2dToBezier DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_ConvertCurve2dToBezier*) val.ToPointer());
        }
        
    }
}
