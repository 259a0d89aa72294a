/*
 * Wraps a native IFSelect_SignCategory pointer in a managed IFSelect_Signature subclass. It also
 * exposes the native type descriptor and a DownCast that returns the most specific registered
 * managed wrapper for a given pointer.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    /// <summary>
    /// Returns the category of an entity (as a text)
    /// </summary>
    public unsafe class IFSelect_SignCategory : IFSelect_Signature
    {
        /// <summary>
        /// Casts the pointer to the native IFSelect_Signature type and hands it to the base
        /// constructor, which keeps it.
        /// </summary>
        public unsafe IFSelect_SignCategory(global::IFSelect_SignCategory *instance) : base ((global::IFSelect_Signature *)instance) {}
        public IFSelect_SignCategory (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxrq ());
            }
        }
        
        public static unsafe Occt.IFSelect_SignCategory DownCast (global::IFSelect_SignCategory* val)
        {
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_SignCategory);
                // Registered managed subclasses are tried first, through reflection on their
                // public static DownCast taking an IntPtr. The first non-null result is returned;
                // if none qualifies, a plain IFSelect_SignCategory wrapper is built below.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_SignCategory)managedInst;
                    }
                }
            }
            return new Occt.IFSelect_SignCategory (val);
        }
        
        /// <summary>
        /// Reinterprets the IntPtr as a native IFSelect_SignCategory pointer, so a zero IntPtr
        /// reaches the null check and yields null.
        /// </summary>
        public static unsafe Occt.IFSelect_SignCategory DownCast (IntPtr val)
        {
            return Occt.IFSelect_SignCategory.DownCast ((global::IFSelect_SignCategory*)val.ToPointer());
        }
    }
}
