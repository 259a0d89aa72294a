/*
 * Gives managed code an IFSelect_SignMultiple wrapper over a native object, derived from
 * IFSelect_Signature. The pointer constructor passes the native object up the wrapper chain. The
 * DownCast pair turns a raw pointer or IntPtr into the most derived managed wrapper listed for
 * this type in classTree.subclassMap.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    /// <summary>
    /// SignMultiple gives an unique text starting from a list of Signature, exploring them in the order of their addition. Adding is automatic : by the Constructor and by AddSign
    /// </summary>
    public unsafe class IFSelect_SignMultiple : IFSelect_Signature
    {
        public unsafe IFSelect_SignMultiple(global::IFSelect_SignMultiple *instance) : base ((global::IFSelect_Signature *)instance) {}
        public IFSelect_SignMultiple (InitMode init) : base (init) {}
        
        /// <summary>
        /// Each read fetches the native descriptor pointer from Module1.bxrs and converts it with
        /// Module1._ToNET into a managed Standard_Type.
        /// </summary>
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxrs ());
            }
        }
        
        public static unsafe Occt.IFSelect_SignMultiple DownCast (global::IFSelect_SignMultiple* val)
        {
            // A null native pointer gives a null result, not an empty wrapper.
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_SignMultiple);
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        // A fresh argument array is built for each candidate subtype. The IntPtr
                        // argument makes reflection bind to that subtype's DownCast(IntPtr)
                        // overload.
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_SignMultiple)managedInst;
                    }
                }
            }
            return new Occt.IFSelect_SignMultiple (val);
        }
        
        /// <summary>
        /// Forwards to the pointer overload after casting the IntPtr.
        /// </summary>
        public static unsafe Occt.IFSelect_SignMultiple DownCast (IntPtr val)
        {
            return Occt.IFSelect_SignMultiple.DownCast ((global::IFSelect_SignMultiple*)val.ToPointer());
        }
    }
}
