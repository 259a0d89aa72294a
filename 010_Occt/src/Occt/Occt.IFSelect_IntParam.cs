/*
 * Managed wrapper for native IFSelect_IntParam pointers built on the Standard_Transient wrapper.
 * DownCast checks classTree.subclassMap for subclasses able to wrap the pointer and otherwise
 * returns an IFSelect_IntParam wrapper.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_IntParam : Standard_Transient 
    {
        /// <summary>
        /// Casts the pointer to Standard_Transient so the base wrapper can take it.
        /// </summary>
        public unsafe IFSelect_IntParam(global::IFSelect_IntParam* instance)
        : base((global::Standard_Transient*)instance)
        {

        }
        public IFSelect_IntParam(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Each access converts the result of Module1.bxoc through Module1._ToNET, and
                // nothing is cached.
                return Module1._ToNET(Module1.bxoc());
            }
        }
        public unsafe static IFSelect_IntParam DownCast(global::IFSelect_IntParam* val)
        {
            if (val == null)
            {
                return null;
            }
            // Each registered subclass is invoked by reflection through DownCast(IntPtr) in list
            // order, and the first non-null result is returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_IntParam)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_IntParam)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_IntParam)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_IntParam(val);
        }
        /// <summary>
        /// IntPtr.Zero gives a null pointer, so the result is null.
        /// </summary>
        public unsafe static IFSelect_IntParam DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_IntParam*)val.ToPointer());
        }
    }
}
