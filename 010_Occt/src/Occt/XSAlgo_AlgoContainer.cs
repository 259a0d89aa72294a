/*
 * Managed wrapper for a native XSAlgo_AlgoContainer derived from Standard_Transient. It provides a
 * pointer constructor, an InitMode constructor, a type_descriptor built by _ToNET from the
 * Module1.cdxx result, and a DownCast that resolves to a registered subclass wrapper when one
 * exists.
 */
using NativeHandles;
using System;
using System.Reflection;

namespace Occt
{
    public class XSAlgo_AlgoContainer : Standard_Transient
    {
        public unsafe XSAlgo_AlgoContainer(global::XSAlgo_AlgoContainer* instance) : base((global::Standard_Transient*) instance)
        {
        }

        public XSAlgo_AlgoContainer(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cdxx());
            }
        }

        /// <summary>
        /// Null returns null. For a real pointer, each subclass registered under this type runs its
        /// public static DownCast(IntPtr) through reflection; the first non-null result is used,
        /// otherwise a new XSAlgo_AlgoContainer wraps val.
        /// </summary>
        public new static unsafe XSAlgo_AlgoContainer DownCast(global::XSAlgo_AlgoContainer* val)
        {
            if (val == null)
                return null;
            Type index = typeof (XSAlgo_AlgoContainer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(index))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[index])
                {
                    object[] objArray = new object[1] {(object) new IntPtr((void*) val)};
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, objArray);
                    if (obj != null)
                        return (XSAlgo_AlgoContainer) obj;
                }
            }

            return new XSAlgo_AlgoContainer(val);
        }

        /// <summary>
        /// IntPtr.Zero yields a null pointer and so returns null.
        /// </summary>
        public new static unsafe XSAlgo_AlgoContainer DownCast(IntPtr val)
        {
            return XSAlgo_AlgoContainer.DownCast((global::XSAlgo_AlgoContainer*) val.ToPointer());
        }
    }
}
