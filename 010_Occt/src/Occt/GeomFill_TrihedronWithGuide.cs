/*
 * Wraps a native GeomFill_TrihedronWithGuide as a GeomFill_TrihedronLaw; the guide trihedron
 * wrappers derive from it. DownCast turns a raw pointer into a wrapper. It asks each subclass
 * listed for this type in classTree.subclassMap through their static DownCast, and those derived
 * wrappers are reached only if registered there. Otherwise a wrapper of this type is built.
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
    public class GeomFill_TrihedronWithGuide:GeomFill_TrihedronLaw
    {
        /// <summary>
        /// Cast to GeomFill_TrihedronLaw* for the base constructor.
        /// </summary>
        public unsafe GeomFill_TrihedronWithGuide(global::GeomFill_TrihedronWithGuide* instance):base((global::GeomFill_TrihedronLaw*)instance)
        {
        }
        public GeomFill_TrihedronWithGuide(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Converted by _ToNET on every read.
            get=>_ToNET(bwlk());
        }
        public static unsafe GeomFill_TrihedronWithGuide DownCast(global::GeomFill_TrihedronWithGuide* val)
        {
            // A null pointer returns null immediately.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_TrihedronWithGuide)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_TrihedronWithGuide)])
                {
                    // Reflection binds the IntPtr overload because the argument is a boxed IntPtr.
                    // The first subclass that yields a wrapper decides the result.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_TrihedronWithGuide)ret;
                }
            }
            return new GeomFill_TrihedronWithGuide(val);
        }
        public static unsafe GeomFill_TrihedronWithGuide DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and returns null.
            return DownCast((global::GeomFill_TrihedronWithGuide*)val.ToPointer());
        }
    }
}
