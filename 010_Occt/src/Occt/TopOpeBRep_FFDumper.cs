/*
 * Managed wrapper for a native TopOpeBRep_FFDumper that sits in the Standard_Transient hierarchy;
 * its constructor hands the pointer to the base as a Standard_Transient pointer. type_descriptor
 * converts the result of Module1.ccxr into a Standard_Type. DownCast picks the most specific
 * registered managed subclass for a given pointer.
 */
using System;

namespace Occt
{
    public  class TopOpeBRep_FFDumper :
		Standard_Transient
    {
        public unsafe TopOpeBRep_FFDumper (global::TopOpeBRep_FFDumper* instance) : base ((global::Standard_Transient*) instance)
        {
        }
        
        public TopOpeBRep_FFDumper (NativeHandles.NativeInit.InitMode init) : base (init)
        {
        }
        
        public static unsafe  Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.ccxr ());
            }
        }
        
        public static new unsafe TopOpeBRep_FFDumper DownCast (global::TopOpeBRep_FFDumper* val)
        {
            if (val == null)
            {
                return null;
            }
            
            System.Type type = typeof (TopOpeBRep_FFDumper);
            // Each subclass registered under this type is asked to wrap the pointer through
            // reflection on its public static DownCast(IntPtr). The first non-null result wins, so
            // registration order decides between subclasses that would both accept.
            if (Standard_Transient.classTree.subclassMap.ContainsKey (type))
            {
                foreach (System.Type subclass in Standard_Transient.classTree.subclassMap[type])
                {
                    object result;
                    result = subclass.InvokeMember ("DownCast", 
			System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static 
			| System.Reflection.BindingFlags.Public, null, null, new object[] {new System.IntPtr (val)});
                    if (result == null)
                    {
                        continue;
                    }
                    return (TopOpeBRep_FFDumper) result;
                }
            }
            // When no registered subclass returns a wrapper, the pointer is wrapped as this exact
            // type.
            return new TopOpeBRep_FFDumper (val);
        }
        
        public static unsafe TopOpeBRep_FFDumper DownCast (System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, and the pointer overload then returns null.
            return TopOpeBRep_FFDumper.DownCast  ((global::TopOpeBRep_FFDumper*) val.ToPointer ());
        }

    }
}
