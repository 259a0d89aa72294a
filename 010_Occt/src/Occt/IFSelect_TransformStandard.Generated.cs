/*
 * Gives managed code a wrapper for a native IFSelect_TransformStandard, derived from
 * IFSelect_Transformer. It supplies the native type descriptor and a DownCast that prefers
 * registered managed subclasses over a wrapper of this exact type.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    public unsafe class IFSelect_TransformStandard : IFSelect_Transformer
    {
        /// <summary>
        /// The native pointer is cast to IFSelect_Transformer for the base constructor.
        /// </summary>
        public unsafe IFSelect_TransformStandard(global::IFSelect_TransformStandard *instance) : base ((global::IFSelect_Transformer *)instance) {}
        public IFSelect_TransformStandard (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                // Converts the descriptor pointer from Module1.bxrx into a managed Standard_Type.
                return Occt.Module1._ToNET (Occt.Module1.bxrx ());
            }
        }
        
        public static unsafe Occt.IFSelect_TransformStandard DownCast (global::IFSelect_TransformStandard* val)
        {
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_TransformStandard);
                // Subtypes come from classTree.subclassMap. Each one's public static DownCast is
                // called with the pointer as an IntPtr, and the first non-null wrapper is
                // returned.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_TransformStandard)managedInst;
                    }
                }
            }
            return new Occt.IFSelect_TransformStandard (val);
        }
        
        /// <summary>
        /// Reinterprets the IntPtr as an IFSelect_TransformStandard pointer.
        /// </summary>
        public static unsafe Occt.IFSelect_TransformStandard DownCast (IntPtr val)
        {
            return Occt.IFSelect_TransformStandard.DownCast ((global::IFSelect_TransformStandard*)val.ToPointer());
        }
    }
}
