/*
 * Managed wrapper for native IFSelect_GeneralModifier pointers, deriving from the
 * Standard_Transient wrapper. DownCast offers the pointer to subclasses registered in
 * classTree.subclassMap and falls back to an IFSelect_GeneralModifier wrapper.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_GeneralModifier : Standard_Transient 
    {
        /// <summary>
        /// The pointer is cast to the Standard_Transient native type for the base constructor.
        /// </summary>
        public unsafe IFSelect_GeneralModifier(global::IFSelect_GeneralModifier* instance)
        : base((global::Standard_Transient*)instance)
        {

        }
        public IFSelect_GeneralModifier(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // The value is produced fresh on each read, from Module1.bxnv through
                // Module1._ToNET.
                return Module1._ToNET(Module1.bxnv());
            }
        }
        public unsafe static IFSelect_GeneralModifier DownCast(global::IFSelect_GeneralModifier* val)
        {
            if (val == null)
            {
                return null;
            }
            // Without a map entry the loop is skipped. Otherwise each subclass's public static
            // DownCast(IntPtr) is called by reflection in list order, and the first non-null
            // result is returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_GeneralModifier)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_GeneralModifier)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_GeneralModifier)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_GeneralModifier(val);
        }
        /// <summary>
        /// IntPtr.Zero converts to a null pointer, so the call returns null.
        /// </summary>
        public unsafe static IFSelect_GeneralModifier DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_GeneralModifier*)val.ToPointer());
        }
    }
}
