/*
 * Wraps a native TDataStd_TreeNode as a managed TDF_Attribute and exposes static access to its
 * native type descriptor and default tree GUID. DownCast returns the most specific registered
 * wrapper. It calls, by reflection, the DownCast of each subclass listed for this type in
 * Standard_Transient.classTree.subclassMap. It returns the first non-null result and otherwise
 * builds a plain wrapper.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using NativeHandles;
    
    
    public  partial class TDataStd_TreeNode : TDF_Attribute
    {
        public unsafe TDataStd_TreeNode(global::TDataStd_TreeNode* instance) : 
                base(((global::TDF_Attribute*)(instance)))
        {
        }
        
        public TDataStd_TreeNode(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                global::Standard_Type* __retVal = Module1.cbtt();
                return Module1._ToNET(__retVal);
            }
        }
        
        public static unsafe TDataStd_TreeNode DownCast(global::TDataStd_TreeNode* val)
        {
            // Null pointers give null, skipping the map lookup.
            if ((val == null))
            {
                return null;
            }
            object ecsObj;
            object[] paramObjects;
            System.Type tp = typeof(TDataStd_TreeNode);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(tp))
            {
                System.Collections.Generic.List<System.Type>.Enumerator enumerator = Standard_Transient.classTree.subclassMap[tp].GetEnumerator();
                if (enumerator.MoveNext())
                {

                    do
                    {
                        System.Type subClass = enumerator.Current;
                        paramObjects = new object[1];
                        global::System.IntPtr tmpNativeIntPtr = new System.IntPtr(((void*)(val)));
                        paramObjects[0] = tmpNativeIntPtr;
                        // The address goes in as an IntPtr. Since each subclass searches its own
                        // registered subclasses the same way, a match resolves to the deepest
                        // registered type.
                        ecsObj = subClass.InvokeMember("DownCast", (BindingFlags.InvokeMethod | (BindingFlags.Static | BindingFlags.Public)), null, null, paramObjects);
                        if ((ecsObj == null))
                        {
                            continue;
                        }
                        return ((TDataStd_TreeNode)(ecsObj));
                    }
                    while (enumerator.MoveNext());
                }
            }
            // Fallback when nothing more specific is registered or accepted the pointer.
            return new TDataStd_TreeNode(val);
        }
        
        public static unsafe TDataStd_TreeNode DownCast(IntPtr val)
        {
            // Reinterprets the IntPtr and defers to the pointer overload; zero yields null.
            return DownCast(((global::TDataStd_TreeNode*)(val.ToPointer())));
        }
        
        public static unsafe Standard_GUID DefaultTreeID
        {
            get
            {
                // Each read returns a new GUID wrapper built from Module1.cbts.
                return new Standard_GUID(Module1.cbts());
            }
        }
    }
}
