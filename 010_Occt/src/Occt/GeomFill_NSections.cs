/*
 * Wraps a native GeomFill_NSections as a GeomFill_SectionLaw. DownCast resolves a raw pointer by
 * letting each subclass registered for this type in classTree.subclassMap try its own static
 * DownCast. It returns the first wrapper produced, or a new GeomFill_NSections around the pointer.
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
    public class GeomFill_NSections:GeomFill_SectionLaw
    {
        /// <summary>
        /// Up-cast to GeomFill_SectionLaw* before reaching the base constructor.
        /// </summary>
        public unsafe GeomFill_NSections(global::GeomFill_NSections* instance):base((global::GeomFill_SectionLaw*)instance)
        {
        }
        public GeomFill_NSections(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Produced through _ToNET on each access, never stored.
            get=>_ToNET(bwlq());
        }
        public static unsafe GeomFill_NSections DownCast(global::GeomFill_NSections* val)
        {
            // A null pointer gets null back.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_NSections)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_NSections)])
                {
                    // Passing a boxed IntPtr makes reflection pick the IntPtr overload. The first
                    // subclass returning non-null supplies the result.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_NSections)ret;
                }
            }
            return new GeomFill_NSections(val);
        }
        public static unsafe GeomFill_NSections DownCast(IntPtr val)
        {
            // IntPtr.Zero turns into a null pointer, so the result is null.
            return DownCast((global::GeomFill_NSections*)val.ToPointer());
        }
    }
}
