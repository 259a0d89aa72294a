/*
 * Wraps a native TDataStd_AsciiString as a managed TDF_Attribute. The static members return the
 * native type descriptor and GUID. DownCast picks the most specific registered managed wrapper: it
 * asks each subclass listed in Standard_Transient.classTree.subclassMap to DownCast the same
 * pointer. It returns the first non-null answer and otherwise wraps the pointer in this class.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using NativeHandles;
    
    
    public  class TDataStd_AsciiString : TDF_Attribute
    {
        public unsafe TDataStd_AsciiString(global::TDataStd_AsciiString* instance) : 
                base(((global::TDF_Attribute*)(instance)))
        {
        }
        
        public TDataStd_AsciiString(NativeHandles.NativeInit.InitMode init) : 
                base(init)
        {
        }
        
        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                global::Standard_Type* __retVal = Module1.cbrq();
                return Module1._ToNET(__retVal);
            }
        }
        
        public static unsafe TDataStd_AsciiString DownCast(global::TDataStd_AsciiString* val)
        {
            // A null pointer returns null without consulting the subclass map.
            if ((val == null))
            {
                return null;
            }
            object ecsObj;
            object[] paramObjects;
            System.Type tp = typeof(TDataStd_AsciiString);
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
                        // Reflection calls each subclass's public static DownCast with the address
                        // as an IntPtr. Because that call searches its own subclasses in turn, the
                        // deepest registered match wins. For example, if the first listed subclass
                        // returns null and the second returns an object, the second one's result
                        // is returned.
                        ecsObj = subClass.InvokeMember("DownCast", (BindingFlags.InvokeMethod | (BindingFlags.Static | BindingFlags.Public)), null, null, paramObjects);
                        if ((ecsObj == null))
                        {
                            continue;
                        }
                        return ((TDataStd_AsciiString)(ecsObj));
                    }
                    while (enumerator.MoveNext());
                }
            }
            // No registered subclass claimed the pointer, so it is wrapped directly.
            return new TDataStd_AsciiString(val);
        }
        
        public static unsafe TDataStd_AsciiString DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the result is null.
            return DownCast(((global::TDataStd_AsciiString*)(val.ToPointer())));
        }
        
        public static unsafe Standard_GUID ID
        {
            get
            {
                // Builds a new GUID wrapper on every read.
                return new Standard_GUID(Module1.cbrp());
            }
        }
    }
}
