/*
 * Managed wrapper for native IFSelect_DispGlobal pointers, built on the IFSelect_Dispatch wrapper.
 * DownCast first lets registered subclasses in classTree.subclassMap wrap the pointer and falls
 * back to an IFSelect_DispGlobal wrapper.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_DispGlobal : IFSelect_Dispatch 
    {
        /// <summary>
        /// The pointer is cast to the IFSelect_Dispatch native type before reaching the base
        /// constructor.
        /// </summary>
        public unsafe IFSelect_DispGlobal(global::IFSelect_DispGlobal* instance)
        : base((global::IFSelect_Dispatch*)instance)
        {

        }
        public IFSelect_DispGlobal(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Each read calls Module1.bxnk and converts the result through Module1._ToNET, and
                // nothing is cached.
                return Module1._ToNET(Module1.bxnk());
            }
        }
        public unsafe static IFSelect_DispGlobal DownCast(global::IFSelect_DispGlobal* val)
        {
            if (val == null)
            {
                return null;
            }
            // Subclasses are tried in list order through their public static DownCast(IntPtr),
            // invoked by reflection, and the first non-null result wins.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_DispGlobal)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_DispGlobal)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_DispGlobal)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_DispGlobal(val);
        }
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so the result is null.
        /// </summary>
        public unsafe static IFSelect_DispGlobal DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_DispGlobal*)val.ToPointer());
        }
    }
}
