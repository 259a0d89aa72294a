/*
 * Managed wrapper for a native TopOpeBRep_Hctxee2d within the Standard_Transient hierarchy. The
 * pointer is passed to the base as a Standard_Transient pointer. type_descriptor converts the
 * result of Module1.ccxt into a Standard_Type. DownCast returns the first registered subclass
 * wrapper that accepts the pointer, or else a plain wrapper.
 */
using System;

namespace Occt
{
    public  class TopOpeBRep_Hctxee2d :
		Standard_Transient
    {
        public unsafe TopOpeBRep_Hctxee2d (global::TopOpeBRep_Hctxee2d* instance) : base ((global::Standard_Transient*) instance)
        {
        }
        
        public TopOpeBRep_Hctxee2d (NativeHandles.NativeInit.InitMode init) : base (init)
        {
        }
        
        public static unsafe  Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET (Module1.ccxt ());
            }
        }
        
        public static new unsafe TopOpeBRep_Hctxee2d DownCast (global::TopOpeBRep_Hctxee2d* val)
        {
            if (val == null)
            {
                return null;
            }
            
            System.Type type = typeof (TopOpeBRep_Hctxee2d);
            // Subclasses registered for this type get the first chance: each one's public static
            // DownCast(IntPtr) is invoked by reflection, and the first non-null result is
            // returned, so registration order settles ties.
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
                    return (TopOpeBRep_Hctxee2d) result;
                }
            }
            // Used when no subclass is registered or none accepts the pointer.
            return new TopOpeBRep_Hctxee2d (val);
        }
        
        public static unsafe TopOpeBRep_Hctxee2d DownCast (System.IntPtr val)
        {
            // A zero IntPtr becomes a null pointer and so returns null.
            return TopOpeBRep_Hctxee2d.DownCast  ((global::TopOpeBRep_Hctxee2d*) val.ToPointer ());
        }

    }
}
