/*
 * Wraps a native Interface_SignType in a managed class derived from MoniTool_SignText, and is the
 * managed base of IFSelect_Signature. DownCast can therefore hand back a signature wrapper lower
 * in that chain when one is registered in classTree.subclassMap.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    public unsafe class Interface_SignType : MoniTool_SignText
    {
        /// <summary>
        /// The native pointer is cast to MoniTool_SignText and stored by the base constructor.
        /// </summary>
        public unsafe Interface_SignType(global::Interface_SignType *instance) : base ((global::MoniTool_SignText *)instance) {}
        public Interface_SignType (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                // Fetches the native descriptor through Module1.bxrf and wraps it as a
                // Standard_Type.
                return Occt.Module1._ToNET (Occt.Module1.bxrf ());
            }
        }
        
        public static unsafe Occt.Interface_SignType DownCast (global::Interface_SignType* val)
        {
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.Interface_SignType);
                // Registered subclasses each get the pointer through their reflected
                // DownCast(IntPtr); the first non-null wrapper is returned.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.Interface_SignType)managedInst;
                    }
                }
            }
            return new Occt.Interface_SignType (val);
        }
        
        /// <summary>
        /// Casts the IntPtr and delegates; a zero IntPtr yields null.
        /// </summary>
        public static unsafe Occt.Interface_SignType DownCast (IntPtr val)
        {
            return Occt.Interface_SignType.DownCast ((global::Interface_SignType*)val.ToPointer());
        }
    }
}
