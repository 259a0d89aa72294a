/*
 * Presents a native TDataStd_BooleanArray as a managed TDF_Attribute, with static access to its
 * native type descriptor and GUID. DownCast returns the most derived registered wrapper: it tries
 * every subclass that Standard_Transient.classTree.subclassMap lists for this type, in list order,
 * via reflection. The first non-null result is returned; otherwise it falls back to a plain
 * wrapper of this class.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using NativeHandles;
    
    
    public  class TDataStd_BooleanArray : TDF_Attribute
    {
        public unsafe TDataStd_BooleanArray(global::TDataStd_BooleanArray* instance) : 
                base(((global::TDF_Attribute*)(instance)))
        {
        }
        
        public TDataStd_BooleanArray(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                global::Standard_Type* __retVal = Module1.cbsb();
                return Module1._ToNET(__retVal);
            }
        }
        
        public static unsafe TDataStd_BooleanArray DownCast(global::TDataStd_BooleanArray* val)
        {
            // Null input gives null output with no reflection work.
            if ((val == null))
            {
                return null;
            }
            object ecsObj;
            object[] paramObjects;
            System.Type tp = typeof(TDataStd_BooleanArray);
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
                        // Each subclass must expose a public static DownCast taking an IntPtr. A
                        // null answer moves the search on, and a non-null one ends it, so list
                        // order decides ties.
                        ecsObj = subClass.InvokeMember("DownCast", (BindingFlags.InvokeMethod | (BindingFlags.Static | BindingFlags.Public)), null, null, paramObjects);
                        if ((ecsObj == null))
                        {
                            continue;
                        }
                        return ((TDataStd_BooleanArray)(ecsObj));
                    }
                    while (enumerator.MoveNext());
                }
            }
            // Falls back to this class when the map has no entry for it or when every subclass
            // declined.
            return new TDataStd_BooleanArray(val);
        }
        
        public static unsafe TDataStd_BooleanArray DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and yields null.
            return DownCast(((global::TDataStd_BooleanArray*)(val.ToPointer())));
        }
        
        public static unsafe Standard_GUID ID
        {
            get
            {
                // Each read wraps the native GUID in a new Standard_GUID.
                return new Standard_GUID(Module1.cbsa());
            }
        }
    }
}
