using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    /// <summary>
    /// SignAncestor returns the ancestor of type of an entity, considering the Dynamic Type of the Entity. The returned Text is the cdl name of this Dynamic Type. The ancestor is searched with a level parameter, by default 
    /// </summary>
    public unsafe class IFSelect_SignAncestor : IFSelect_SignType
    {
        /// <summary>
        /// The native pointer is recast to its base IFSelect_SignType so the base wrapper shares
        /// the same object.
        /// </summary>
        public unsafe IFSelect_SignAncestor(global::IFSelect_SignAncestor *instance) : base ((global::IFSelect_SignType *)instance) {}
        public IFSelect_SignAncestor (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxrc ());
            }
        }
        
        public static unsafe Occt.IFSelect_SignAncestor DownCast (global::IFSelect_SignAncestor* val)
        {
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_SignAncestor);
                // A registered subtype takes priority, so an ancestor signature can come back as a
                // more specific wrapper.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_SignAncestor)managedInst;
                    }
                }
            }
            // Fallback wrapper when no registered subclass accepts the pointer; a null pointer has
            // already returned null.
            return new Occt.IFSelect_SignAncestor (val);
        }
        
        public static unsafe Occt.IFSelect_SignAncestor DownCast (IntPtr val)
        {
            // The IntPtr is used unchanged as an IFSelect_SignAncestor pointer.
            return Occt.IFSelect_SignAncestor.DownCast ((global::IFSelect_SignAncestor*)val.ToPointer());
        }
    }
}
