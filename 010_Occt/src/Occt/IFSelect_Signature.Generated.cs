/*
 * Wraps a native IFSelect_Signature in a managed class derived from Interface_SignType. Managed
 * classes such as IFSelect_SignCategory, IFSelect_SignMultiple and IFSelect_SignValidity derive
 * from it. DownCast can therefore be routed through classTree.subclassMap to one of those
 * wrappers.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    /// <summary>
    /// A Signature gives a Text for an Entity, following its definition for a Norm (hence, it is as adapted as needed and cannot be normalized). It has a name. Polymorphic,doit be specialised
    /// </summary>
    public unsafe class IFSelect_Signature : Interface_SignType
    {
        /// <summary>
        /// Casts to the native Interface_SignType pointer so the base constructor stores the
        /// object.
        /// </summary>
        public unsafe IFSelect_Signature(global::IFSelect_Signature *instance) : base ((global::Interface_SignType *)instance) {}
        public IFSelect_Signature (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxre ());
            }
        }
        
        public static unsafe Occt.IFSelect_Signature DownCast (global::IFSelect_Signature* val)
        {
            // Returns null for a null native pointer before any reflection work.
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_Signature);
                // Each registered subclass's own DownCast also checks its registered subclasses. A
                // pointer can thus end up wrapped several levels below IFSelect_Signature.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_Signature)managedInst;
                    }
                }
            }
            return new Occt.IFSelect_Signature (val);
        }
        
        /// <summary>
        /// Casts the IntPtr and delegates to the pointer overload.
        /// </summary>
        public static unsafe Occt.IFSelect_Signature DownCast (IntPtr val)
        {
            return Occt.IFSelect_Signature.DownCast ((global::IFSelect_Signature*)val.ToPointer());
        }
    }
}
