/*
 * Wraps a native Standard_AbortiveTransaction failure object and resolves a raw pointer to the
 * most-derived registered wrapper type. It declares only the constructors, the type descriptor and
 * DownCast.
 */
using System;

namespace Occt
{
    public unsafe class Standard_AbortiveTransaction : Standard_Failure
    {
        public Standard_AbortiveTransaction(global::Standard_AbortiveTransaction* instance) : base((global::Standard_Failure*)instance)
        {
        }

        public Standard_AbortiveTransaction(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.blpb());
            }
        }

        /// <summary>
        /// Null maps to null. Otherwise, each subclass registered for this type in
        /// Standard_Transient.classTree.subclassMap receives the pointer, as an IntPtr, through its
        /// own public static DownCast, and the first non-null result is returned. If none matches,
        /// a plain wrapper of this class is returned.
        /// </summary>
        public static Standard_AbortiveTransaction DownCast(global::Standard_AbortiveTransaction* val)
        {
            if (val == null)
            {
                return null;
            }

            object instance = null;
            object[] type_descriptors;
            Type type_descriptor_ = typeof(Standard_AbortiveTransaction);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_descriptor_))
            {
                foreach (Type type in Standard_Transient.classTree.subclassMap[type_descriptor_])
                {
                    type_descriptors = new object[1];
                    IntPtr val_ = (IntPtr)val;
                    type_descriptors[0] = val_;
                    instance = type.InvokeMember("DownCast", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, type_descriptors);
                    if (instance != null)
                    {
                        break;
                    }
                }

                if (instance != null)
                {
                    return (Standard_AbortiveTransaction)instance;
                }
            }

            return new Standard_AbortiveTransaction(val);
        }

        public static Standard_AbortiveTransaction DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so zero yields null.
            return DownCast((global::Standard_AbortiveTransaction*)val.ToPointer());
        }
    }
}
