/*
 * Wraps a native GeomFill_DraftTrihedron as a GeomFill_TrihedronLaw and turns a raw pointer into
 * the most derived registered .NET wrapper. DownCast asks each subclass that classTree.subclassMap
 * lists for this type to cast the pointer through its own static DownCast. If none answers, it
 * falls back to a plain wrapper of this type.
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
    public class GeomFill_DraftTrihedron:GeomFill_TrihedronLaw
    {
        /// <summary>
        /// The pointer is cast to the base native type before going to the base constructor.
        /// </summary>
        public unsafe GeomFill_DraftTrihedron(global::GeomFill_DraftTrihedron* instance):base((global::GeomFill_TrihedronLaw*)instance)
        {
        }
        public GeomFill_DraftTrihedron(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Passed through _ToNET on every read; nothing is cached here.
            get=>_ToNET(bwla());
        }
        public static unsafe GeomFill_DraftTrihedron DownCast(global::GeomFill_DraftTrihedron* val)
        {
            // A null pointer yields null rather than an empty wrapper.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_DraftTrihedron)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_DraftTrihedron)])
                {
                    // The pointer is boxed as IntPtr, so the IntPtr overload matches. The first
                    // non-null result wins, in the map's enumeration order.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_DraftTrihedron)ret;
                }
            }
            return new GeomFill_DraftTrihedron(val);
        }
        public static unsafe GeomFill_DraftTrihedron DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((global::GeomFill_DraftTrihedron*)val.ToPointer());
        }
    }
}
