/*
 * Wraps a native GeomFill_Frenet as a GeomFill_TrihedronLaw. DownCast builds the most derived
 * wrapper it can. Each subclass listed for GeomFill_Frenet in classTree.subclassMap is offered the
 * pointer through its static DownCast. Otherwise a GeomFill_Frenet wrapper is returned.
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
    public class GeomFill_Frenet:GeomFill_TrihedronLaw
    {
        /// <summary>
        /// The derived pointer is cast to GeomFill_TrihedronLaw* for the base constructor.
        /// </summary>
        public unsafe GeomFill_Frenet(global::GeomFill_Frenet* instance):base((global::GeomFill_TrihedronLaw*)instance)
        {
        }
        public GeomFill_Frenet(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Not cached; each read calls _ToNET again.
            get=>_ToNET(bwlg());
        }
        public static unsafe GeomFill_Frenet DownCast(global::GeomFill_Frenet* val)
        {
            // A null pointer returns null without touching the map.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_Frenet)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_Frenet)])
                {
                    // The argument is an IntPtr, so the IntPtr overload of each subclass is
                    // invoked. The first non-null wrapper is returned as GeomFill_Frenet.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_Frenet)ret;
                }
            }
            return new GeomFill_Frenet(val);
        }
        public static unsafe GeomFill_Frenet DownCast(IntPtr val)
        {
            // IntPtr.Zero yields a null pointer and therefore null.
            return DownCast((global::GeomFill_Frenet*)val.ToPointer());
        }
    }
}
