/*
 * Managed wrapper for native IFSelect_EditForm pointers built on the Standard_Transient wrapper.
 * DownCast lets a subclass registered in classTree.subclassMap produce the wrapper and otherwise
 * returns one of type IFSelect_EditForm.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_EditForm : Standard_Transient 
    {
        /// <summary>
        /// The pointer is cast to Standard_Transient before the base constructor receives it.
        /// </summary>
        public unsafe IFSelect_EditForm(global::IFSelect_EditForm* instance)
        : base((global::Standard_Transient*)instance)
        {

        }
        public IFSelect_EditForm(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // Module1.bxnu is called on every read and its result is converted by
                // Module1._ToNET.
                return Module1._ToNET(Module1.bxnu());
            }
        }
        public unsafe static IFSelect_EditForm DownCast(global::IFSelect_EditForm* val)
        {
            if (val == null)
            {
                return null;
            }
            // Subclasses listed for this type are tried by reflection through DownCast(IntPtr) in
            // list order, and the first non-null result ends the search.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_EditForm)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_EditForm)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_EditForm)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_EditForm(val);
        }
        /// <summary>
        /// A zero IntPtr gives a null pointer, so DownCast returns null.
        /// </summary>
        public unsafe static IFSelect_EditForm DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_EditForm*)val.ToPointer());
        }
    }
}
