/*
 * Wraps a native surface adaptor pointer and returns a subclass wrapper when a registered subclass
 * accepts it. DownCast tries each subtype listed for this type in
 * Standard_Transient.classTree.subclassMap and returns the first non-null result of its static
 * DownCast.
 */
using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public partial class BRepAdaptor_Surface : Adaptor3d_Surface
    {
        public unsafe BRepAdaptor_Surface(global::BRepAdaptor_Surface* instance)
            : base((global::Adaptor3d_Surface*)instance)
        {
        }

        public unsafe BRepAdaptor_Surface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.brte());

        public static new unsafe BRepAdaptor_Surface DownCast(global::BRepAdaptor_Surface* val)
        {
            // Null stays null, so no wrapper is built around it.
            if (val == null) return null;

            Type baseType = typeof(BRepAdaptor_Surface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
                foreach (Type realType in Standard_Transient.classTree.subclassMap[baseType])
                {
                    // The pointer goes in as an IntPtr, so each listed type needs a public static
                    // DownCast(IntPtr).
                    object o = realType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[1] { (IntPtr)val });
                    if (o != null)
                        return (BRepAdaptor_Surface)o;
                }

            // No subtype registered, or all returned null: wrap as this type.
            return new BRepAdaptor_Surface(val);
        }

        public static new unsafe BRepAdaptor_Surface DownCast(IntPtr val)
        {
            return DownCast((global::BRepAdaptor_Surface*)val.ToPointer());
        }
    }
}
