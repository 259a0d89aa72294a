/*
 * Wraps a native GeomFill_Fixed as a GeomFill_TrihedronLaw. DownCast turns a raw pointer into the
 * most derived wrapper registered in classTree.subclassMap. It tries each listed subclass's static
 * DownCast in turn and builds a GeomFill_Fixed wrapper when none returns one.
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
    public class GeomFill_Fixed:GeomFill_TrihedronLaw
    {
        /// <summary>
        /// Cast up to the base native pointer type for the base constructor.
        /// </summary>
        public unsafe GeomFill_Fixed(global::GeomFill_Fixed* instance):base((global::GeomFill_TrihedronLaw*)instance)
        {
        }
        public GeomFill_Fixed(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Recomputed through _ToNET on every access.
            get=>_ToNET(bwle());
        }
        public static unsafe GeomFill_Fixed DownCast(global::GeomFill_Fixed* val)
        {
            // Null in, null out.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_Fixed)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_Fixed)])
                {
                    // Boxing the pointer as IntPtr makes reflection pick the IntPtr overload. The
                    // loop stops at the first subclass that returns a wrapper.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_Fixed)ret;
                }
            }
            return new GeomFill_Fixed(val);
        }
        public static unsafe GeomFill_Fixed DownCast(IntPtr val)
        {
            // Zero becomes a null pointer and thus returns null.
            return DownCast((global::GeomFill_Fixed*)val.ToPointer());
        }
    }
}
