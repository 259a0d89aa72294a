/*
 * Exposes a native IntStart_SITopolTool as a Standard_Transient subclass and turns raw pointers
 * into the most specific registered .NET wrapper. DownCast checks
 * Standard_Transient.classTree.subclassMap for subclasses registered under this type and calls
 * each one's public static DownCast through reflection. The first non-null result wins; if none
 * succeeds, a plain IntStart_SITopolTool wrapper is built. A null pointer yields null.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Drawing.Design;
using NativeHandles;

namespace Occt
{
    public unsafe class IntStart_SITopolTool : Standard_Transient
    {
        /// <summary>
        /// The native pointer is passed to the base as a Standard_Transient pointer, so the base
        /// class holds the address.
        /// </summary>
        public unsafe IntStart_SITopolTool(global::IntStart_SITopolTool* instance) : base((global::Standard_Transient*)instance)
        {
        }
        
        public IntStart_SITopolTool(NativeInit.InitMode init) : base(init)
        {
        }

        new public static Standard_Type type_descriptor
        {
            get
            {
                // The value from Module1.bylb is converted into a .NET Standard_Type by
                // Module1._ToNET on each access.
                return Module1._ToNET(Module1.bylb());
            }
        }

        new public static unsafe IntStart_SITopolTool DownCast(global::IntStart_SITopolTool* val)
        {
            if (val != null)
            {
                Type type = typeof(IntStart_SITopolTool);
                if (Standard_Transient.classTree.subclassMap.ContainsKey(type))
                {
                    foreach (Type subit in Standard_Transient.classTree.subclassMap[type])
                    {
                        // The address is passed boxed as an IntPtr, so reflection binds to each
                        // subclass's DownCast(IntPtr). When several subclasses are registered,
                        // their order in the list decides which wrapper is returned.
                        object intPtr = subit.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] {new IntPtr(val)});
                        if (intPtr != null)
                        {
                            return (IntStart_SITopolTool)intPtr;
                        }
                    }
                }

                return new IntStart_SITopolTool(val);
            }

            return null;
        }
        
        new public static unsafe IntStart_SITopolTool DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer here, so the pointer overload returns null.
            return DownCast((global::IntStart_SITopolTool*)val.ToPointer());
        }
    }
}
