/*
 * Wraps a native GeomFill_EvolvedSection as a GeomFill_SectionLaw and exposes its type descriptor.
 * DownCast turns a raw pointer into a .NET wrapper. It first lets every subclass registered for
 * this type in classTree.subclassMap try its own static DownCast. It returns the first non-null
 * result, or else a new GeomFill_EvolvedSection around the pointer.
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
    public class GeomFill_EvolvedSection:GeomFill_SectionLaw
    {
        public unsafe GeomFill_EvolvedSection(global::GeomFill_EvolvedSection* instance):base((global::GeomFill_SectionLaw*)instance)
        {
        }
        public GeomFill_EvolvedSection(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Each read converts the descriptor again through _ToNET; no value is stored.
            get=>_ToNET(bwlc());
        }
        public static unsafe GeomFill_EvolvedSection DownCast(global::GeomFill_EvolvedSection* val)
        {
            // No wrapper is made for a null pointer.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_EvolvedSection)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_EvolvedSection)])
                {
                    // The argument is passed as a boxed IntPtr, so reflection binds each
                    // subclass's IntPtr overload. Enumeration order decides which registered
                    // subclass is tried first.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_EvolvedSection)ret;
                }
            }
            return new GeomFill_EvolvedSection(val);
        }
        public static unsafe GeomFill_EvolvedSection DownCast(IntPtr val)
        {
            // A zero IntPtr maps to a null pointer, so the result is null.
            return DownCast((global::GeomFill_EvolvedSection*)val.ToPointer());
        }
    }
}
