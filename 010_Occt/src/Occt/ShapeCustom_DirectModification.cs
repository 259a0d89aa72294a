/*
 * Wraps a native direct modification, offering only construction, its type descriptor and
 * down-casting from a pointer to a wrapper.
 */
using System;

namespace Occt
{
    public class ShapeCustom_DirectModification : ShapeCustom_Modification
    {
        public unsafe ShapeCustom_DirectModification(global::ShapeCustom_DirectModification* instance)
            : base((global::ShapeCustom_Modification*)instance)
        {

        }

        public ShapeCustom_DirectModification(NativeHandles.NativeInit.InitMode init)
            :base(init)
        {

        }

        public unsafe static Standard_Type type_descriptor
        {
            // Converts the descriptor pointer from Module1.cajq through _ToNET, and rebuilds it on
            // every read.
            get { return (Standard_Type)(Occt.Standard_Type)Module1._ToNET(Module1.cajq()); } 
        }

        public unsafe static ShapeCustom_DirectModification DownCast(global::ShapeCustom_DirectModification* val)
        {
            if (val == null)
            {
                return null;
            }

            Type t = typeof(ShapeCustom_DirectModification);
            // Registered subclasses are asked first, in list order, through their public static
            // DownCast(IntPtr). The first non-null result is returned.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(t))
            {
                foreach (Type item in Standard_Transient.classTree.subclassMap[t])
                {
                
                    object[] args = new object[1];
                    IntPtr arg0 = new IntPtr(val);
                    args[0] = arg0;

                    object result = item.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, args);
                    if (result != null)
                    {
                        return (ShapeCustom_DirectModification)result;
                    }
                }
            }

            // Reached when no registered subclass produced a wrapper, including when none is
            // registered.
            return new ShapeCustom_DirectModification(val);
        }

        public unsafe static ShapeCustom_DirectModification DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload returns null for it.
            return DownCast((global::ShapeCustom_DirectModification*)val.ToPointer());
        }
    }
}
