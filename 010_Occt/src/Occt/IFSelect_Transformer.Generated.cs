/*
 * Wraps a native IFSelect_Transformer directly on Standard_Transient, and is the managed base for
 * IFSelect_TransformStandard. DownCast first lets registered subclasses claim a pointer, then
 * falls back to an IFSelect_Transformer wrapper.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    public unsafe class IFSelect_Transformer : Standard_Transient
    {
        /// <summary>
        /// Upcasts to the native Standard_Transient pointer held by the base class.
        /// </summary>
        public unsafe IFSelect_Transformer(global::IFSelect_Transformer *instance) : base ((global::Standard_Transient *)instance) {}
        public IFSelect_Transformer (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxrv ());
            }
        }
        
        public static unsafe Occt.IFSelect_Transformer DownCast (global::IFSelect_Transformer* val)
        {
            // A null pointer short-circuits to null.
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_Transformer);
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        // Reflection passes the pointer boxed as an IntPtr, so each subtype's
                        // IntPtr overload handles the cast to its own native type.
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_Transformer)managedInst;
                    }
                }
            }
            // Fallback when no registered subtype produced a wrapper.
            return new Occt.IFSelect_Transformer (val);
        }
        
        public static unsafe Occt.IFSelect_Transformer DownCast (IntPtr val)
        {
            return Occt.IFSelect_Transformer.DownCast ((global::IFSelect_Transformer*)val.ToPointer());
        }
    }
}
