/*
 * Managed wrapper for native IFSelect_DispPerSignature pointers, derived from the
 * IFSelect_Dispatch wrapper. DownCast offers the pointer to subclasses registered in
 * classTree.subclassMap before wrapping it as IFSelect_DispPerSignature.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Reflection;
using NativeHandles;
using System.Runtime;
namespace Occt 
{
    public class IFSelect_DispPerSignature : IFSelect_Dispatch 
    {
        /// <summary>
        /// Casts the pointer to the IFSelect_Dispatch native type so the base constructor accepts
        /// it.
        /// </summary>
        public unsafe IFSelect_DispPerSignature(global::IFSelect_DispPerSignature* instance)
        : base((global::IFSelect_Dispatch*)instance)
        {

        }
        public IFSelect_DispPerSignature(NativeInit.InitMode init)
        : base(init)
        {
        }

        // Type information accessors
        public unsafe static Standard_Type type_descriptor
        {
            get
            {
                // The descriptor comes from Module1.bxns converted by Module1._ToNET, and it is
                // recomputed on each read.
                return Module1._ToNET(Module1.bxns());
            }
        }
        public unsafe static IFSelect_DispPerSignature DownCast(global::IFSelect_DispPerSignature* val)
        {
            if (val == null)
            {
                return null;
            }
            // The loop runs only if this type has an entry. Subclasses are then called by
            // reflection through DownCast(IntPtr) in list order, and the first non-null result is
            // returned.
            if (classTree.subclassMap.ContainsKey(typeof(IFSelect_DispPerSignature)))
            {
                foreach (Type t in classTree.subclassMap[typeof(IFSelect_DispPerSignature)])
                {
                    object result = t.InvokeMember("DownCast",
                                                             BindingFlags.Static | BindingFlags.Public |
                                                              BindingFlags.InvokeMethod,
                                                             null,
                                                             null,
                                                             new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (IFSelect_DispPerSignature)result;
                    }
                }
            }
            // Other classes will map "unknown" to same class as were passed in.
            return new IFSelect_DispPerSignature(val);
        }
        /// <summary>
        /// A zero IntPtr becomes null, so the result is null.
        /// </summary>
        public unsafe static IFSelect_DispPerSignature DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_DispPerSignature*)val.ToPointer());
        }
    }
}
