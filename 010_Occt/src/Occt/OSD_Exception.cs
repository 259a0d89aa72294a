/*
 * Managed wrapper for a native OSD_Exception, whose pointer is handed to the Standard_Failure base
 * as a Standard_Failure pointer. type_descriptor converts the native Standard_Type pointer from
 * Module1.bidp through Module1._ToNET. DownCast returns null for a null pointer. Otherwise it
 * tries each type that Standard_Transient.classTree.subclassMap lists under OSD_Exception, calling
 * that type's static DownCast by reflection, and falls back to a plain OSD_Exception wrapper.
 */
using System;

namespace Occt
{
    public class OSD_Exception : Standard_Failure
    {

        public unsafe OSD_Exception(global::OSD_Exception* instance)
            : base((global::Standard_Failure*)instance)
        {
        }

        public OSD_Exception(global::NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return ((Standard_Type)Module1._ToNET(((global::Standard_Type*)Module1.bidp())));
            }
        }

        public static unsafe OSD_Exception DownCast(global::OSD_Exception* val)
        {
            if ((val == null))
            {
                return null;
            }
            object t;
            object[] args;
            Type type = typeof(OSD_Exception);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
            {
                foreach (Type subType in Standard_Transient.classTree.subclassMap[type])
                {
                    // The pointer is boxed as an IntPtr, so reflection binds each subclass's
                    // DownCast(IntPtr) overload; the first non-null result is returned, cast to
                    // OSD_Exception.
                    args = new object[] { new IntPtr(val) };
                    t = subType.InvokeMember("DownCast", (System.Reflection.BindingFlags.Public | (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.InvokeMethod))), null, null, args);
                    if ((t != null))
                    {
                        return ((OSD_Exception)(t));
                    }
                }
            }
            return new OSD_Exception(val);
        }

        public static unsafe OSD_Exception DownCast(IntPtr val)
        {
            return OSD_Exception.DownCast(((global::OSD_Exception*)(val.ToPointer())));
        }
    }
}
