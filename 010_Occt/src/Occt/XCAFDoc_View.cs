/*
 * Managed wrapper for a native XCAFDoc_View, passing the pointer up to TDataStd_GenericEmpty.
 * DownCast chooses the most specific registered managed wrapper for a pointer, while
 * type_descriptor and ID return managed objects built from Module1.cdwq and Module1.cdwp results.
 */
using NativeHandles;
using System;
using System.Reflection;

namespace Occt
{
    public class XCAFDoc_View : TDataStd_GenericEmpty
    {
        public unsafe XCAFDoc_View(global::XCAFDoc_View* instance)
            : base((global::TDataStd_GenericEmpty*) instance)
        {
        }

        public XCAFDoc_View(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cdwq());
            }
        }

        /// <summary>
        /// Null gives null. Otherwise each subclass registered under XCAFDoc_View is asked, by
        /// reflection, to run its public static DownCast(IntPtr); the first non-null answer is
        /// returned, and if none answers, a plain XCAFDoc_View wraps the pointer.
        /// </summary>
        public new static unsafe XCAFDoc_View DownCast(global::XCAFDoc_View* val)
        {
            if (val == null)
                return null;
            Type index = typeof (XCAFDoc_View);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(index))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[index])
                {
                    object[] objArray = new object[1] {(object) new IntPtr((void*) val)};
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, objArray);
                    if (obj != null)
                        return (XCAFDoc_View) obj;
                }
            }

            return new XCAFDoc_View(val);
        }

        /// <summary>
        /// IntPtr.Zero turns into a null pointer, so the result is null.
        /// </summary>
        public new static unsafe XCAFDoc_View DownCast(IntPtr val)
        {
            return XCAFDoc_View.DownCast((global::XCAFDoc_View*) val.ToPointer());
        }

        public static unsafe Standard_GUID ID
        {
            get
            {
                // Each read builds a new Standard_GUID from the cdwp result.
                return new Standard_GUID(global::Occt.Module1.cdwp());
            }
        }
    }
}
