/*
 * Managed wrapper for native IFSelect_GraphCounter pointers, extending the IFSelect_SignCounter
 * wrapper. DownCast first tries subclasses registered in classTree.subclassMap and otherwise wraps
 * the pointer as IFSelect_GraphCounter.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_GraphCounter : IFSelect_SignCounter 
    {
        /// <summary>
        /// The pointer is cast to the IFSelect_SignCounter native type before reaching the base
        /// constructor.
        /// </summary>
        public unsafe IFSelect_GraphCounter(global::IFSelect_GraphCounter* instance)
        : base((global::IFSelect_SignCounter*)instance)
        {

        }
        public IFSelect_GraphCounter(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Each read calls Module1.bxnz and converts the result with Module1._ToNET.
                return Module1._ToNET(Module1.bxnz());
            }
        }
        public unsafe static IFSelect_GraphCounter DownCast(global::IFSelect_GraphCounter* val)
        {
            if (val == null)
            {
                return null;
            }
            // Subclasses are called by reflection through DownCast(IntPtr) in the order the list
            // holds them, and the first non-null result is returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_GraphCounter)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_GraphCounter)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_GraphCounter)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_GraphCounter(val);
        }
        /// <summary>
        /// A zero IntPtr becomes null, and DownCast then returns null.
        /// </summary>
        public unsafe static IFSelect_GraphCounter DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_GraphCounter*)val.ToPointer());
        }
    }
}
