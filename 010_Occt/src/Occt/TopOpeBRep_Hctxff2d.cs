/*
 * Managed wrapper for a native TopOpeBRep_Hctxff2d in the Standard_Transient hierarchy, handing
 * its pointer to the base constructor. type_descriptor wraps the result of Module1.ccxv as a
 * Standard_Type. DownCast picks the most specific registered subclass wrapper for a pointer,
 * falling back to this type.
 */
using System;

namespace Occt
{
    public  class TopOpeBRep_Hctxff2d :
		Standard_Transient
    {
        public unsafe TopOpeBRep_Hctxff2d (global::TopOpeBRep_Hctxff2d* instance) : base ((global::Standard_Transient*) instance)
        {
        }
        
        public TopOpeBRep_Hctxff2d (NativeHandles.NativeInit.InitMode init) : base (init)
        {
        }
        
        public static unsafe  Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.ccxv ());
            }
        }
        
        public static new unsafe TopOpeBRep_Hctxff2d DownCast (global::TopOpeBRep_Hctxff2d* val)
        {
            if (val == null)
            {
                return null;
            }
            
            System.Type type = typeof (TopOpeBRep_Hctxff2d);
            // Each subclass registered under this type is tried through reflection on its public
            // static DownCast(IntPtr). A null result moves on to the next subclass, and the first
            // non-null one is returned, so the order of the registered list matters.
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
                    return (TopOpeBRep_Hctxff2d) result;
                }
            }
            // Fallback when no registered subclass claims the pointer.
            return new TopOpeBRep_Hctxff2d (val);
        }
        
        public static unsafe TopOpeBRep_Hctxff2d DownCast (System.IntPtr val)
        {
            // IntPtr.Zero maps to a null pointer, which the pointer overload returns as null.
            return TopOpeBRep_Hctxff2d.DownCast  ((global::TopOpeBRep_Hctxff2d*) val.ToPointer ());
        }

    }
}
