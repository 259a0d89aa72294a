/*
 * Wraps a native GeomFill_Line directly on Standard_Transient. DownCast converts a raw pointer to
 * the most derived wrapper registered in classTree.subclassMap. It tries each listed subclass's
 * static DownCast and returns a GeomFill_Line wrapper when none produces one.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using NativeHandles;
using Occt;
using Object = System.Object;
namespace Occt
{
    using static Module1;
    using static global::Module1;
    public class GeomFill_Line:Standard_Transient
    {
        /// <summary>
        /// Cast to Standard_Transient* for the base constructor.
        /// </summary>
        public unsafe GeomFill_Line(global::GeomFill_Line* instance):base((global::Standard_Transient*)instance)
        {
        }
        public GeomFill_Line(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // No caching; _ToNET runs on every get.
            get=>_ToNET(bwlo());
        }
        public static unsafe GeomFill_Line DownCast(global::GeomFill_Line* val)
        {
            // Returns null for a null pointer.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_Line)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_Line)])
                {
                    // The IntPtr overload of each registered subclass is chosen, since the
                    // argument is a boxed IntPtr. The first non-null result ends the loop.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_Line)ret;
                }
            }
            return new GeomFill_Line(val);
        }
        public static unsafe GeomFill_Line DownCast(IntPtr val)
        {
            // Zero maps to a null pointer and hence null.
            return DownCast((global::GeomFill_Line*)val.ToPointer());
        }
    }
}
