/*
 * Binds a native AISX_Plane, an interactive object, to a managed wrapper class. Pointers arriving
 * from native code go through DownCast, which walks the subclass list recorded for AISX_Plane. It
 * returns the first wrapper a subclass produces, or else a new AISX_Plane around the same pointer.
 */
using System;

namespace Occt
{
    public sealed unsafe class AISX_Plane : AIS_InteractiveObject
    {
        public AISX_Plane(global::AISX_Plane* instance): base((global::AIS_InteractiveObject*)instance){}
        public AISX_Plane(NativeHandles.NativeInit.InitMode init): base(init){}
        /// <summary>
        /// Each read calls into native code for the type descriptor and converts it to a managed
        /// Standard_Type, with nothing cached here.
        /// </summary>
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AISX_Plane_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Plane DownCast(global::AISX_Plane* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AISX_Plane); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AISX_Plane)managedObject;
              }
            }
            // This fallback runs when no subclass is registered or every registered subclass
            // returned null.
            return new AISX_Plane(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AISX_Plane DownCast(IntPtr val) {return DownCast((global::AISX_Plane*)val.ToPointer());}
    }
}
