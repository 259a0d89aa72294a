/*
 * Managed wrapper for a native XSControl_ConnectedShapes, built on IFSelect_SelectExplore. Its
 * DownCast turns a native pointer into the most specific registered managed wrapper, and
 * type_descriptor converts the Module1.cdxz result through _ToNET.
 */
using NativeHandles;
using System;
using System.Reflection;

namespace Occt
{
    public class XSControl_ConnectedShapes : IFSelect_SelectExplore
    {
        public unsafe XSControl_ConnectedShapes(global::XSControl_ConnectedShapes* instance) : base((global::IFSelect_SelectExplore*) instance)
        {
        }

        public XSControl_ConnectedShapes(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cdxz());
            }
        }

        /// <summary>
        /// A null pointer returns null. Otherwise each type in classTree.subclassMap for this class
        /// is tried through its reflected DownCast(IntPtr), and the first non-null result is
        /// returned; with none, the pointer is wrapped as XSControl_ConnectedShapes itself.
        /// </summary>
        public static unsafe XSControl_ConnectedShapes DownCast(global::XSControl_ConnectedShapes* val)
        {
            if (val == null)
                return null;
            Type index = typeof (XSControl_ConnectedShapes);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(index))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[index])
                {
                    object[] objArray = new object[1] {(object) new IntPtr((void*) val)};
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, objArray);
                    if (obj != null)
                        return (XSControl_ConnectedShapes) obj;
                }
            }

            return new XSControl_ConnectedShapes(val);
        }

        /// <summary>
        /// Converts the IntPtr with ToPointer, so zero ends as a null result.
        /// </summary>
        public new static unsafe XSControl_ConnectedShapes DownCast(IntPtr val)
        {
            return XSControl_ConnectedShapes.DownCast((global::XSControl_ConnectedShapes*) val.ToPointer());
        }
    }
}
