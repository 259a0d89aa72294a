/*
 * Gives .NET code a ShapeUpgrade_Tool-derived wrapper for a native object. It has a static type
 * descriptor and a DownCast that prefers registered subclasses over this class when wrapping a
 * pointer.
 */
using System;

namespace Occt
{
    public partial class ShapeUpgrade_EdgeDivide : ShapeUpgrade_Tool
    {
        /// <summary>
        /// Reinterprets the pointer as the base's native type, so ShapeUpgrade_Tool wraps the same
        /// object.
        /// </summary>
        public unsafe ShapeUpgrade_EdgeDivide (_Occt.ShapeUpgrade_EdgeDivide* instance) : base ( (global::ShapeUpgrade_Tool*)instance) { }
        
        public ShapeUpgrade_EdgeDivide (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Fetched through _Occt._Module.cauz and wrapped with _ToNET on every read.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cauz());
            }
        }
        /// <summary>
        /// Null gives null without touching subclassMap.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_EdgeDivide DownCast (_Occt.ShapeUpgrade_EdgeDivide* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ShapeUpgrade_EdgeDivide);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // Reflective call with the pointer boxed as IntPtr. A null result means that
                    // subclass declined, and the loop moves on.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ShapeUpgrade_EdgeDivide) __return_value;
                    }
                }
            }
            // Wraps the pointer as exactly this class when no subclass answered.
            return new Occt.ShapeUpgrade_EdgeDivide(val);
        }
        
        
        /// <summary>
        /// The typed-pointer overload does the work, and IntPtr.Zero ends up as null.
        /// </summary>
        public static unsafe new Occt.ShapeUpgrade_EdgeDivide DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_EdgeDivide*) val.ToPointer());
        }
        
    }
}
