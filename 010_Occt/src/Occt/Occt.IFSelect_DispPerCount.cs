/*
 * Managed wrapper for native IFSelect_DispPerCount pointers, deriving from the IFSelect_Dispatch
 * wrapper. DownCast hands the pointer to subclasses registered in classTree.subclassMap and
 * otherwise wraps it as IFSelect_DispPerCount.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_DispPerCount : IFSelect_Dispatch 
    {
        /// <summary>
        /// The native pointer is cast to its IFSelect_Dispatch base type for the base constructor.
        /// </summary>
        public unsafe IFSelect_DispPerCount(global::IFSelect_DispPerCount* instance)
        : base((global::IFSelect_Dispatch*)instance)
        {

        }
        public IFSelect_DispPerCount(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // A fresh Standard_Type is produced on every read, from Module1.bxnm through
                // Module1._ToNET.
                return Module1._ToNET(Module1.bxnm());
            }
        }
        public unsafe static IFSelect_DispPerCount DownCast(global::IFSelect_DispPerCount* val)
        {
            if (val == null)
            {
                return null;
            }
            // With no entry for this type, the loop is skipped. Otherwise each listed subclass's
            // DownCast(IntPtr) is called by reflection in list order, and the first non-null
            // result is returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_DispPerCount)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_DispPerCount)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_DispPerCount)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_DispPerCount(val);
        }
        /// <summary>
        /// A zero IntPtr turns into a null pointer, and DownCast then returns null.
        /// </summary>
        public unsafe static IFSelect_DispPerCount DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_DispPerCount*)val.ToPointer());
        }
    }
}
