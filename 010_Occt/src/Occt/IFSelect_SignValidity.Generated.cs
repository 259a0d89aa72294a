/*
 * Wraps a native IFSelect_SignValidity in a managed class derived from IFSelect_Signature. Callers
 * obtain wrappers through the pointer constructor or DownCast. DownCast consults
 * classTree.subclassMap so that a pointer is wrapped by the most derived registered managed class
 * when one accepts it.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    /// <summary>
    /// A SignValidity returns a text for checking validity of an entity : syntaxic error, semantic check failed ...
    /// </summary>
    public unsafe class IFSelect_SignValidity : IFSelect_Signature
    {
        /// <summary>
        /// Upcasts the native pointer to IFSelect_Signature for the base class.
        /// </summary>
        public unsafe IFSelect_SignValidity(global::IFSelect_SignValidity *instance) : base ((global::IFSelect_Signature *)instance) {}
        public IFSelect_SignValidity (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                // The descriptor pointer comes from Module1.bxru and is converted to a managed
                // Standard_Type on every read, with no caching here.
                return Occt.Module1._ToNET (Occt.Module1.bxru ());
            }
        }
        
        public static unsafe Occt.IFSelect_SignValidity DownCast (global::IFSelect_SignValidity* val)
        {
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_SignValidity);
                // For each registered subtype, DownCast(IntPtr) is invoked through reflection; a
                // non-null result is cast back to IFSelect_SignValidity and returned at once, so
                // list order decides which subtype wins.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_SignValidity)managedInst;
                    }
                }
            }
            // Reached when no subtype is registered or none returned a wrapper.
            return new Occt.IFSelect_SignValidity (val);
        }
        
        public static unsafe Occt.IFSelect_SignValidity DownCast (IntPtr val)
        {
            return Occt.IFSelect_SignValidity.DownCast ((global::IFSelect_SignValidity*)val.ToPointer());
        }
    }
}
