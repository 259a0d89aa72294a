/*
 * Wraps a native conversion-to-revolution modification, offering only construction, its type
 * descriptor and down-casting from a pointer to a wrapper.
 */
using System;

namespace Occt
{
    public class ShapeCustom_ConvertToRevolution : ShapeCustom_Modification
    {
        public unsafe ShapeCustom_ConvertToRevolution(global::ShapeCustom_ConvertToRevolution* instance)
            : base((global::ShapeCustom_Modification*)instance)
        {

        }

        public ShapeCustom_ConvertToRevolution(NativeHandles.NativeInit.InitMode init)
            :base(init)
        {

        }

        public unsafe static Standard_Type type_descriptor
        {
            // Converts the descriptor pointer from Module1.caji through _ToNET, and rebuilds it on
            // every read.
            get { return (Standard_Type)(Occt.Standard_Type)Module1._ToNET(Module1.caji()); } 
        }

        public unsafe static ShapeCustom_ConvertToRevolution DownCast(global::ShapeCustom_ConvertToRevolution* val)
        {
            if (val == null)
            {
                return null;
            }

            Type t = typeof(ShapeCustom_ConvertToRevolution);
            // Subclasses registered for this type get the first chance to wrap the pointer, each
            // through its public static DownCast(IntPtr). The first non-null result is returned.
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
                        return (ShapeCustom_ConvertToRevolution)result;
                    }
                }
            }

            // Reached when no registered subclass produced a wrapper, including when none is
            // registered.
            return new ShapeCustom_ConvertToRevolution(val);
        }

        public unsafe static ShapeCustom_ConvertToRevolution DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload returns null for it.
            return DownCast((global::ShapeCustom_ConvertToRevolution*)val.ToPointer());
        }
    }
}
