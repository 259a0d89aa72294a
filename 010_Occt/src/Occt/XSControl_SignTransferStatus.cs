/*
 * Managed wrapper for a native XSControl_SignTransferStatus, derived from IFSelect_Signature.
 * DownCast resolves a native pointer to the most specific registered managed wrapper, and
 * type_descriptor turns the Module1.cdyy result into a Standard_Type through _ToNET.
 */
using NativeHandles;
using System;
using System.Reflection;

namespace Occt
{
    public class XSControl_SignTransferStatus : IFSelect_Signature
    {
        public unsafe XSControl_SignTransferStatus(global::XSControl_SignTransferStatus* instance) : base((global::IFSelect_Signature*) instance)
        {
        }

        public XSControl_SignTransferStatus(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return global::Occt.Module1._ToNET(global::Occt.Module1.cdyy());
            }
        }

        /// <summary>
        /// Null yields null. Each type registered as a subclass is asked, via reflection, to run
        /// its public static DownCast(IntPtr), and the first non-null result is cast and returned;
        /// when every one returns null or none is registered, a new XSControl_SignTransferStatus
        /// wraps the pointer.
        /// </summary>
        public static unsafe XSControl_SignTransferStatus DownCast(global::XSControl_SignTransferStatus* val)
        {
            if (val == null)
                return null;
            Type index = typeof (XSControl_SignTransferStatus);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(index))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[index])
                {
                    object[] objArray = new object[1] {(object) new IntPtr((void*) val)};
                    object obj = current.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, (Binder) null, (object) null, objArray);
                    if (obj != null)
                        return (XSControl_SignTransferStatus) obj;
                }
            }

            return new XSControl_SignTransferStatus(val);
        }

        /// <summary>
        /// ToPointer of IntPtr.Zero is null, so zero returns null.
        /// </summary>
        public new static unsafe XSControl_SignTransferStatus DownCast(IntPtr val)
        {
            return XSControl_SignTransferStatus.DownCast((global::XSControl_SignTransferStatus*) val.ToPointer());
        }
    }
}
