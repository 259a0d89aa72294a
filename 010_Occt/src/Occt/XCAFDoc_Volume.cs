/*
 * Managed wrapper for a native XCAFDoc_Volume on top of TDF_Attribute. Besides the constructors,
 * it offers a DownCast that prefers a registered subclass wrapper, plus static type_descriptor and
 * ID properties fed by Module1.cdxt and Module1.cdxs.
 */
using NativeHandles;
using System;
using System.Reflection;

namespace Occt
{
    public class XCAFDoc_Volume : TDF_Attribute
    {
        public unsafe XCAFDoc_Volume(global::XCAFDoc_Volume* instance) : base((global::TDF_Attribute*) instance)
        {
        }

        public XCAFDoc_Volume(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cdxt());
            }
        }

        /// <summary>
        /// Returns null for null. Subclasses listed for XCAFDoc_Volume in classTree.subclassMap are
        /// tried through their static DownCast(IntPtr), the first non-null result wins, and with no
        /// subclasses registered the result is new XCAFDoc_Volume(val).
        /// </summary>
        public new static unsafe XCAFDoc_Volume DownCast(global::XCAFDoc_Volume* val)
        {
            if (val == null)
                return null;
            Type index = typeof (XCAFDoc_Volume);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(index))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[index])
                {
                    object[] objArray = new object[1] {(object) new IntPtr((void*) val)};
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, objArray);
                    if (obj != null)
                        return (XCAFDoc_Volume) obj;
                }
            }

            return new XCAFDoc_Volume(val);
        }

        /// <summary>
        /// A zero IntPtr becomes a null pointer and yields null.
        /// </summary>
        public new static unsafe XCAFDoc_Volume DownCast(IntPtr val)
        {
            return XCAFDoc_Volume.DownCast((global::XCAFDoc_Volume*) val.ToPointer());
        }

        public static unsafe Standard_GUID ID
        {
            get
            {
                // Every access allocates a fresh Standard_GUID wrapper.
                return new Standard_GUID(global::Occt.Module1.cdxs());
            }
        }
    }
}
