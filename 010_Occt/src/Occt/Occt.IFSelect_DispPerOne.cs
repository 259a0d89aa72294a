/*
 * Managed wrapper for native IFSelect_DispPerOne pointers, extending the IFSelect_Dispatch
 * wrapper. DownCast tries the subclasses listed for this type in classTree.subclassMap and falls
 * back to an IFSelect_DispPerOne wrapper.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_DispPerOne : IFSelect_Dispatch 
    {
        /// <summary>
        /// The pointer is cast to IFSelect_Dispatch before the base wrapper stores it.
        /// </summary>
        public unsafe IFSelect_DispPerOne(global::IFSelect_DispPerOne* instance)
        : base((global::IFSelect_Dispatch*)instance)
        {

        }
        public IFSelect_DispPerOne(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Each read converts the value from Module1.bxnq through Module1._ToNET, and no
                // result is cached.
                return Module1._ToNET(Module1.bxnq());
            }
        }
        public unsafe static IFSelect_DispPerOne DownCast(global::IFSelect_DispPerOne* val)
        {
            if (val == null)
            {
                return null;
            }
            // Each registered subclass's public static DownCast(IntPtr) is invoked by reflection
            // in list order, and the first non-null wrapper is returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_DispPerOne)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_DispPerOne)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_DispPerOne)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_DispPerOne(val);
        }
        /// <summary>
        /// IntPtr.Zero yields a null pointer, so null is returned.
        /// </summary>
        public unsafe static IFSelect_DispPerOne DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_DispPerOne*)val.ToPointer());
        }
    }
}
