/*
 * Wraps a native Poly_CoherentTriangulation as a Standard_Transient, and exposes its type
 * descriptor through Module1._ToNET together with DownCast overloads that find a managed wrapper
 * for a native pointer.
 */
using System;
using System.Reflection;

namespace Occt
{
    using NativeHandles;
    using Poly_CoherentTriangulationPtr = global::Poly_CoherentTriangulation;

    public class Poly_CoherentTriangulation : Standard_Transient
    {
        public unsafe Poly_CoherentTriangulation(Poly_CoherentTriangulationPtr* instance) : base((global::Standard_Transient*)instance)
        {
        }

        public Poly_CoherentTriangulation(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.Poly_CoherentTriangulation_TypeDescriptor()); }
        }

        public static unsafe Poly_CoherentTriangulation DownCast(Poly_CoherentTriangulationPtr* val)
        {
            // A null pointer returns null before any subclass is consulted.
            if (val == null)
                return null;
            Type type = typeof(Poly_CoherentTriangulation);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Each registered subclass's public static DownCast is invoked with the
                    // pointer as an IntPtr; the first non-null result is returned as a
                    // Poly_CoherentTriangulation.
                    object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                        return (Poly_CoherentTriangulation)result;
                }
            }
            // No registered subclass claimed the pointer, so a plain wrapper is made.
            return new Poly_CoherentTriangulation(val);
        }

        public static unsafe Poly_CoherentTriangulation DownCast(IntPtr val)
        {
            // IntPtr.Zero converts to a null pointer and therefore returns null.
            return DownCast((Poly_CoherentTriangulationPtr*)val.ToPointer());
        }
    }
}
