/*
 * Managed wrapper for native IFSelect_SignCounter pointers, derived from the
 * IFSelect_SignatureList wrapper and extended by the IFSelect_GraphCounter wrapper. DownCast gives
 * registered subclasses in classTree.subclassMap the first chance to wrap the pointer.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_SignCounter : IFSelect_SignatureList 
    {
        /// <summary>
        /// The pointer is cast to the IFSelect_SignatureList native type for the base constructor.
        /// </summary>
        public unsafe IFSelect_SignCounter(global::IFSelect_SignCounter* instance)
        : base((global::IFSelect_SignatureList*)instance)
        {

        }
        public IFSelect_SignCounter(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Module1.bxoa is called on every read and its result is converted by
                // Module1._ToNET.
                return Module1._ToNET(Module1.bxoa());
            }
        }
        public unsafe static IFSelect_SignCounter DownCast(global::IFSelect_SignCounter* val)
        {
            if (val == null)
            {
                return null;
            }
            // Subclasses listed for this type, such as any registered IFSelect_GraphCounter, are
            // tried by reflection in list order, and the first non-null result is returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_SignCounter)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_SignCounter)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_SignCounter)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_SignCounter(val);
        }
        /// <summary>
        /// A zero IntPtr yields a null pointer, and null is returned.
        /// </summary>
        public unsafe static IFSelect_SignCounter DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SignCounter*)val.ToPointer());
        }
    }
}
