/*
 * Managed wrapper for a native XSControl_SelectForTransfer, built on IFSelect_SelectExtract. Its
 * DownCast maps a native pointer to the most derived registered managed wrapper, and
 * type_descriptor passes the Module1.cdyw result through _ToNET.
 */
using NativeHandles;
using System;
using System.Reflection;

namespace Occt
{
    public class XSControl_SelectForTransfer : IFSelect_SelectExtract
    {
        public unsafe XSControl_SelectForTransfer(global::XSControl_SelectForTransfer* instance) : base((global::IFSelect_SelectExtract*) instance)
        {
        }

        public XSControl_SelectForTransfer(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cdyw());
            }
        }

        /// <summary>
        /// Null in, null out. Otherwise each subclass registered for this type gets a reflective
        /// call to its static DownCast(IntPtr), in the registry's order; the first non-null answer
        /// is returned, else a plain XSControl_SelectForTransfer wraps val.
        /// </summary>
        public static unsafe XSControl_SelectForTransfer DownCast(global::XSControl_SelectForTransfer* val)
        {
            if (val == null)
                return null;
            Type index = typeof (XSControl_SelectForTransfer);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(index))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[index])
                {
                    object[] objArray = new object[1] {(object) new IntPtr((void*) val)};
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, objArray);
                    if (obj != null)
                        return (XSControl_SelectForTransfer) obj;
                }
            }

            return new XSControl_SelectForTransfer(val);
        }

        /// <summary>
        /// A zero IntPtr converts to a null pointer, giving null.
        /// </summary>
        public new static unsafe XSControl_SelectForTransfer DownCast(IntPtr val)
        {
            return XSControl_SelectForTransfer.DownCast((global::XSControl_SelectForTransfer*) val.ToPointer());
        }
    }
}
