/*
 * Wraps a native GeomFill_GuideTrihedronPlan as a GeomFill_TrihedronWithGuide and exposes its type
 * descriptor. DownCast returns the most derived registered wrapper for a raw pointer. It tries the
 * static DownCast of each subclass that classTree.subclassMap lists for this type, then falls back
 * to wrapping the pointer as this class.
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
    public class GeomFill_GuideTrihedronPlan:GeomFill_TrihedronWithGuide
    {
        /// <summary>
        /// The pointer is cast to the base native type for the base constructor.
        /// </summary>
        public unsafe GeomFill_GuideTrihedronPlan(global::GeomFill_GuideTrihedronPlan* instance):base((global::GeomFill_TrihedronWithGuide*)instance)
        {
        }
        public GeomFill_GuideTrihedronPlan(NativeInit.InitMode init):base(init)
        {
        }
        public unsafe static Standard_Type type_descriptor
        {
            // Re-evaluated through _ToNET on each read.
            get=>_ToNET(bwlm());
        }
        public static unsafe GeomFill_GuideTrihedronPlan DownCast(global::GeomFill_GuideTrihedronPlan* val)
        {
            // A null pointer short-circuits to null.
            if(val == null)
                return null;
            if(classTree.subclassMap.ContainsKey(typeof(GeomFill_GuideTrihedronPlan)))
            {
                foreach(var _type in classTree.subclassMap[typeof(GeomFill_GuideTrihedronPlan)])
                {
                    // Because the pointer goes in boxed as IntPtr, reflection binds the IntPtr
                    // overload. The map's enumeration order sets which subclass is asked first.
                    var ret = _type.InvokeMember("DownCast",
                                                System.Reflection.BindingFlags.Public |
                                                System.Reflection.BindingFlags.Static |
                                                System.Reflection.BindingFlags.InvokeMethod,
                                                null,
                                                null,
                                                new object[] { new IntPtr(val) });
                    if(ret != null)
                        return (GeomFill_GuideTrihedronPlan)ret;
                }
            }
            return new GeomFill_GuideTrihedronPlan(val);
        }
        public static unsafe GeomFill_GuideTrihedronPlan DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer and so returns null.
            return DownCast((global::GeomFill_GuideTrihedronPlan*)val.ToPointer());
        }
    }
}
