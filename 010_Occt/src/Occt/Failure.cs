/*
 * Wraps a native Plugin_Failure as a Standard_Failure, and exposes its type descriptor and a
 * DownCast that picks a managed wrapper for a native pointer.
 */
using System;
using System.Reflection;

namespace Occt
{
    using NativeHandles;
    using FailurePtr = global::Plugin_Failure;

    public class Failure : Standard_Failure
    {
        public unsafe Failure(FailurePtr* instance) : base((global::Standard_Failure*)instance)
        {
        }

        public Failure(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.Plugin_Failure_TypeDescriptor()); }
        }

        public static unsafe Failure DownCast(FailurePtr* val)
        {
            // A null pointer yields null, before any subclass lookup.
            if (val == null)
                return null;
            Type type = typeof(Failure);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    // Calls each registered subclass's public static DownCast with the pointer as
                    // an IntPtr; the first non-null answer is returned, in the order the map lists
                    // the subclasses.
                    object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { new IntPtr(val) });
                    if (result != null)
                        return (Failure)result;
                }
            }
            // No subclass claimed the pointer, so a plain Failure wraps it.
            return new Failure(val);
        }

        public static unsafe Failure DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((FailurePtr*)val.ToPointer());
        }
    }
}
