/*
 * Managed wrapper for native IFSelect_Dispatch pointers and the base of the DispGlobal,
 * DispPerCount, DispPerFiles, DispPerOne and DispPerSignature wrappers. DownCast asks subclasses
 * registered in classTree.subclassMap to wrap the pointer and otherwise wraps it as
 * IFSelect_Dispatch.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_Dispatch : Standard_Transient 
    {
        /// <summary>
        /// The pointer is cast to Standard_Transient before being handed to the base wrapper.
        /// </summary>
        public unsafe IFSelect_Dispatch(global::IFSelect_Dispatch* instance)
        : base((global::Standard_Transient*)instance)
        {

        }
        public IFSelect_Dispatch(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Each access converts the result of Module1.bxni through Module1._ToNET.
                return Module1._ToNET(Module1.bxni());
            }
        }
        public unsafe static IFSelect_Dispatch DownCast(global::IFSelect_Dispatch* val)
        {
            if (val == null)
            {
                return null;
            }
            // Registered subclasses are invoked by reflection in list order through
            // DownCast(IntPtr), and the first non-null result is the one returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_Dispatch)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_Dispatch)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_Dispatch)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_Dispatch(val);
        }
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, and null comes back.
        /// </summary>
        public unsafe static IFSelect_Dispatch DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_Dispatch*)val.ToPointer());
        }
    }
}
