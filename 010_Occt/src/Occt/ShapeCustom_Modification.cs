/*
 * Wraps native ShapeCustom_Modification pointers as a BRepTools_Modification and picks the most
 * specific managed wrapper for a given pointer. DownCast looks up registered subclasses of this
 * type in Standard_Transient.classTree.subclassMap, calls each one's public static DownCast
 * through reflection with the pointer as an IntPtr, and returns the first non-null result. If no
 * subclass is registered or none returns a wrapper, it falls back to a plain
 * ShapeCustom_Modification.
 */
using System;
using System.Reflection;

namespace Occt
{
    public unsafe class ShapeCustom_Modification : BRepTools_Modification
    {
        public ShapeCustom_Modification(global::ShapeCustom_Modification* instance)
            : base((global::BRepTools_Modification*)instance)
        {
        }
        public ShapeCustom_Modification(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }
        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.caja());
            }
        }
        public static ShapeCustom_Modification DownCast(global::ShapeCustom_Modification* val)
        {
            if (val == null)
                return null;
            var type = typeof(ShapeCustom_Modification);
            // With no entry for this type the loop is skipped and the plain wrapper is built
            // directly.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (var subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Each registered subclass must have a public static DownCast that accepts an
                    // IntPtr; registration order decides which subclass gets the first chance.
                    var result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                        return (ShapeCustom_Modification)result;
                }
            }
            return new ShapeCustom_Modification(val);
        }
        public static ShapeCustom_Modification DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, which the overload above turns into a null
            // result.
            return DownCast((global::ShapeCustom_Modification*)val.ToPointer());
        }
    }
}
