/*
 * Wraps a native object pointer in a managed class derived from ShapeUpgrade_SplitSurface that
 * adds no members of its own. DownCast turns a raw pointer into the most specific registered
 * wrapper, and falls back to this class.
 */
using System;

namespace Occt
{
    public class ConvertSurfaceToBezierBasis : Occt.ShapeUpgrade_SplitSurface
    {
        /// <summary>
        /// The pointer is reinterpreted as the base's native type, so the inherited members act on
        /// the same native object.
        /// </summary>
        public unsafe ConvertSurfaceToBezierBasis (_Occt.ShapeUpgrade_ConvertSurfaceToBezierBasis* instance) : base ( ( _Occt.ShapeUpgrade_SplitSurface* ) instance) { }
        
        public ConvertSurfaceToBezierBasis (NativeHandles.NativeInit.InitMode init) : base(init) { }
        
        /// <summary>
        /// Static, so it needs no instance: every read wraps the result of _Occt._Module.cawp with
        /// _ToNET. The new modifier hides the base class's descriptor.
        /// </summary>
        public static unsafe new Occt.Standard_Type type_descriptor {
            get {
                return _Occt._Module._ToNET(_Occt._Module.cawp());
            }
        }
        /// <summary>
        /// A null pointer returns null at once. A non-null pointer is offered to each registered
        /// subclass before it is wrapped as this class.
        /// </summary>
        public static unsafe new Occt.ConvertSurfaceToBezierBasis DownCast (_Occt.ShapeUpgrade_ConvertSurfaceToBezierBasis* val)  {
            if(val == null) {
                return null;
            }
            object __return_value;
            object[] __args;
            System.Type _t = typeof(Occt.ConvertSurfaceToBezierBasis);
            if(Occt.Standard_Transient.classTree.subclassMap.ContainsKey(_t)) {
                foreach(System.Type _sub in Occt.Standard_Transient.classTree.subclassMap[_t] ) {
                    __args = new object[] { new IntPtr(val) };
                    // The pointer is boxed as IntPtr, so reflection binds to the subclass's IntPtr
                    // overload of DownCast.
                    __return_value = _sub.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, __args);
                    if(__return_value!=null) {
                        return (Occt.ConvertSurfaceToBezierBasis) __return_value;
                    }
                }
            }
            // Reached when no subclass is registered for this type, or when every subclass
            // DownCast returned null.
            return new Occt.ConvertSurfaceToBezierBasis(val);
        }
        
        
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
        /// </summary>
        public static unsafe new Occt.ConvertSurfaceToBezierBasis DownCast (System.IntPtr val) {
            return DownCast((_Occt.ShapeUpgrade_ConvertSurfaceToBezierBasis*) val.ToPointer());
        }
        
    }
}
