/*
 * Wraps a native OSD_Exception_INT_OVERFLOW as an OSD_Exception. type_descriptor converts the
 * pointer from Module1.bieo into a Standard_Type through Module1._ToNET. DownCast maps null to
 * null. It then gives each subclass listed in Standard_Transient.classTree.subclassMap the address
 * through that subclass's own DownCast, returns the first non-null result, and otherwise wraps the
 * address in this class.
 */
using System;

namespace Occt
{
    public class OSD_Exception_INT_OVERFLOW : OSD_Exception
    {

        public unsafe OSD_Exception_INT_OVERFLOW(global::OSD_Exception_INT_OVERFLOW* instance)
            : base((global::OSD_Exception*)instance)
        {
        }

        public OSD_Exception_INT_OVERFLOW(global::NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return ((Standard_Type)Module1._ToNET(((global::Standard_Type*)Module1.bieo())));
            }
        }

        public static unsafe OSD_Exception_INT_OVERFLOW DownCast(global::OSD_Exception_INT_OVERFLOW* val)
        {
            if ((val == null))
            {
                return null;
            }
            object t;
            object[] args;
            Type type = typeof(OSD_Exception_INT_OVERFLOW);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    // A fresh argument array is built for each subtype. A subclass's own DownCast
                    // repeats this search, so a type deeper in the hierarchy can be returned.
                    args = new object[] { new IntPtr(val) };
                    t = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.Public | (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.InvokeMethod))), null, null, args);
                    if ((t != null))
                    {
                        return ((OSD_Exception_INT_OVERFLOW)(t));
                    }
                }
            }
            return new OSD_Exception_INT_OVERFLOW(val);
        }

        public static unsafe OSD_Exception_INT_OVERFLOW DownCast(IntPtr val)
        {
            return OSD_Exception_INT_OVERFLOW.DownCast(((global::OSD_Exception_INT_OVERFLOW*)(val.ToPointer())));
        }
    }
}
