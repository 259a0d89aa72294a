/*
 * Wraps a native IFSelect_WorkLibrary in a managed class derived from Standard_Transient. The
 * pointer constructor stores the native object through the base class, and type_descriptor reads
 * the native descriptor via Module1.bxry. DownCast builds the most derived registered managed
 * wrapper for a pointer.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    /// <summary>
    /// A WorkLibrary  gathers the necessary operators for the transformations of an Interface Model, and its write producing capabilities
    /// </summary>
    public unsafe class IFSelect_WorkLibrary : Standard_Transient
    {
        /// <summary>
        /// Casts the native pointer to Standard_Transient for the base constructor.
        /// </summary>
        public unsafe IFSelect_WorkLibrary(global::IFSelect_WorkLibrary *instance) : base ((global::Standard_Transient *)instance) {}
        /// <summary>
        /// The InitMode constructor passes its mode straight to Standard_Transient.
        /// </summary>
        public IFSelect_WorkLibrary (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxry ());
            }
        }
        
        public static unsafe Occt.IFSelect_WorkLibrary DownCast (global::IFSelect_WorkLibrary* val)
        {
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_WorkLibrary);
                // Looks up registered managed subclasses. Each gets the pointer as an IntPtr
                // through its public static DownCast, and the first non-null result is returned as
                // an IFSelect_WorkLibrary.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_WorkLibrary)managedInst;
                    }
                }
            }
            return new Occt.IFSelect_WorkLibrary (val);
        }
        
        /// <summary>
        /// Casts the IntPtr to a native IFSelect_WorkLibrary pointer, so a zero IntPtr returns
        /// null.
        /// </summary>
        public static unsafe Occt.IFSelect_WorkLibrary DownCast (IntPtr val)
        {
            return Occt.IFSelect_WorkLibrary.DownCast ((global::IFSelect_WorkLibrary*)val.ToPointer());
        }
    }
}
