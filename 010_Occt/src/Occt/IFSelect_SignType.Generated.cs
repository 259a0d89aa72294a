/*
 * Maps a native IFSelect_SignType onto a managed class derived from MoniTool_SignText. Its
 * DownCast asks registered managed subclasses to wrap a pointer before falling back to a wrapper
 * of this exact type.
 */
using System;
using InitMode = NativeHandles.NativeInit.InitMode;

namespace Occt
{
    public unsafe class IFSelect_SignType : MoniTool_SignText
    {
        /// <summary>
        /// The native pointer is upcast to MoniTool_SignText for the base constructor.
        /// </summary>
        public unsafe IFSelect_SignType(global::IFSelect_SignType *instance) : base ((global::MoniTool_SignText *)instance) {}
        /// <summary>
        /// Used when the object is created through an InitMode instead of an existing native
        /// pointer; the mode is passed to the base unchanged.
        /// </summary>
        public IFSelect_SignType (InitMode init) : base (init) {}
        
        public static unsafe Occt.Standard_Type type_descriptor {
            get {
                return Occt.Module1._ToNET (Occt.Module1.bxrd ());
            }
        }
        
        public static unsafe Occt.IFSelect_SignType DownCast (global::IFSelect_SignType* val)
        {
            if (val == null) return null;
            {
                object managedInst;
                object[] args;
                Type type = typeof(Occt.IFSelect_SignType);
                // When no subclasses are registered for this type, the loop is skipped and an
                // IFSelect_SignType wrapper is returned directly.
                if (classTree.subclassMap.ContainsKey(type)) {
                    foreach (Type subtype in classTree.subclassMap[type]) {
                        args = new object[] {new IntPtr(val)};
                        managedInst = subtype.InvokeMember("DownCast",
                            (System.Reflection.BindingFlags) (System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static),
                            null, null, args);
                        if (managedInst != null)
                            return (Occt.IFSelect_SignType)managedInst;
                    }
                }
            }
            return new Occt.IFSelect_SignType (val);
        }
        
        /// <summary>
        /// A zero IntPtr becomes a null pointer and comes back as null.
        /// </summary>
        public static unsafe Occt.IFSelect_SignType DownCast (IntPtr val)
        {
            return Occt.IFSelect_SignType.DownCast ((global::IFSelect_SignType*)val.ToPointer());
        }
    }
}
