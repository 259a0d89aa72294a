/*
 * Managed wrapper for native IFSelect_DispPerFiles pointers on top of the IFSelect_Dispatch
 * wrapper. DownCast prefers a wrapper from a subclass registered in classTree.subclassMap and
 * otherwise returns a plain IFSelect_DispPerFiles wrapper.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_DispPerFiles : IFSelect_Dispatch 
    {
        /// <summary>
        /// Passes the pointer up after casting it to the IFSelect_Dispatch native type.
        /// </summary>
        public unsafe IFSelect_DispPerFiles(global::IFSelect_DispPerFiles* instance)
        : base((global::IFSelect_Dispatch*)instance)
        {

        }
        public IFSelect_DispPerFiles(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Calls Module1.bxno on every access and converts its result with Module1._ToNET.
                return Module1._ToNET(Module1.bxno());
            }
        }
        public unsafe static IFSelect_DispPerFiles DownCast(global::IFSelect_DispPerFiles* val)
        {
            if (val == null)
            {
                return null;
            }
            // Registered subclasses are asked in list order by reflection through
            // DownCast(IntPtr), so the order of the list decides which non-null result is
            // returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_DispPerFiles)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_DispPerFiles)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_DispPerFiles)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_DispPerFiles(val);
        }
        /// <summary>
        /// A null pointer from IntPtr.Zero makes DownCast return null.
        /// </summary>
        public unsafe static IFSelect_DispPerFiles DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_DispPerFiles*)val.ToPointer());
        }
    }
}
