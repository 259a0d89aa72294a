/*
 * Wraps a native PLib_HermitJacobi as a PLib_Base and maps native pointers to wrappers;
 * type_descriptor converts the native type descriptor through Module1._ToNET.
 */
using System;
using System.Reflection;

namespace Occt
{
    using NativeHandles;
    using PLib_HermitJacobiPtr = global::PLib_HermitJacobi;

    public class PLib_HermitJacobi : PLib_Base
    {
        public unsafe PLib_HermitJacobi(PLib_HermitJacobiPtr* instance) : base((global::PLib_Base*)instance)
        {
        }

        public PLib_HermitJacobi(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.PLib_HermitJacobi_TypeDescriptor()); }
        }

        /// <summary>
        /// Returns null for a null pointer. Otherwise each subclass registered for this type in
        /// Standard_Transient.classTree is asked by reflection for a wrapper, and the first
        /// non-null one is returned. If none answers, a plain PLib_HermitJacobi wraps the pointer.
        /// </summary>
        public static unsafe PLib_HermitJacobi DownCast(PLib_HermitJacobiPtr* val)
        {
            if (val == null)
                return null;
            Type type = typeof(PLib_HermitJacobi);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                        return (PLib_HermitJacobi)result;
                }
            }
            return new PLib_HermitJacobi(val);
        }

        public static unsafe PLib_HermitJacobi DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((PLib_HermitJacobiPtr*)val.ToPointer());
        }
    }
}
