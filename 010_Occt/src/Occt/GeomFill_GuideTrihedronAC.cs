/*
 * Wraps a native GeomFill_GuideTrihedronAC as a GeomFill_TrihedronWithGuide. DownCast resolves a
 * raw pointer to a wrapper by offering it to each subclass registered for this type in
 * classTree.subclassMap, through their static DownCast. It keeps the first non-null result, and
 * otherwise wraps the pointer as GeomFill_GuideTrihedronAC.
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
    public class GeomFill_GuideTrihedronAC:GeomFill_TrihedronWithGuide
    {
        /// <summary>
        /// Cast to GeomFill_TrihedronWithGuide* so the base constructor accepts it.
        /// </summary>
        public unsafe GeomFill_GuideTrihedronAC(global::GeomFill_GuideTrihedronAC* instance):base((global::GeomFill_TrihedronWithGuide*)instance)
        {
        }
        public GeomFill_GuideTrihedronAC(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Each access converts through _ToNET afresh.
            get=>_ToNET(bwlj());
        }
        public static unsafe GeomFill_GuideTrihedronAC DownCast(global::GeomFill_GuideTrihedronAC* val)
        {
            // Null stays null; no wrapper is built.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_GuideTrihedronAC)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_GuideTrihedronAC)])
                {
                    // The boxed IntPtr argument selects each subclass's IntPtr overload. The
                    // search ends at the first subclass that returns a wrapper.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_GuideTrihedronAC)ret;
                }
            }
            return new GeomFill_GuideTrihedronAC(val);
        }
        public static unsafe GeomFill_GuideTrihedronAC DownCast(IntPtr val)
        {
            // A zero value becomes a null pointer, so null comes back.
            return DownCast((global::GeomFill_GuideTrihedronAC*)val.ToPointer());
        }
    }
}
