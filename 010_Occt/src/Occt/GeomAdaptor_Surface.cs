/*
 * Wraps a native geometric surface adaptor pointer, and DownCast hands back a subclass wrapper
 * when one is registered. The search walks Standard_Transient.classTree.subclassMap under this
 * type and stops at the first subtype whose DownCast returns non-null.
 */
using System;
using System.Xml.Serialization;

using NativeHandles;

namespace Occt
{
    public class GeomAdaptor_Surface : Adaptor3d_Surface
    {
        public unsafe GeomAdaptor_Surface(global::GeomAdaptor_Surface* instance)
            : base((global::Adaptor3d_Surface*)instance)
        {
        }

        public unsafe GeomAdaptor_Surface(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor => Module1._ToNET(Module1.brtf());

        public static new unsafe GeomAdaptor_Surface DownCast(global::GeomAdaptor_Surface* val)
        {
            // Returns null for a null pointer before any lookup.
            if (val == null) return null;

            Type baseType = typeof(GeomAdaptor_Surface);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
                foreach (Type realType in Standard_Transient.classTree.subclassMap[baseType])
                {
                    // Invoked by reflection with the pointer boxed as IntPtr; the subtype's
                    // DownCast(IntPtr) decides whether it applies.
                    object o = realType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[1] { (IntPtr)val });
                    if (o != null)
                        return (GeomAdaptor_Surface)o;
                }

            return new GeomAdaptor_Surface(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer here, so this overload also returns null for it.
        /// </summary>
        public static new unsafe GeomAdaptor_Surface DownCast(IntPtr val)
        {
            return DownCast((global::GeomAdaptor_Surface*)val.ToPointer());
        }
    }
}
