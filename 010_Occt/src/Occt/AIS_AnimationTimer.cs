/*
 * Presents a native Media_Timer object under the managed name AIS_AnimationTimer, deriving from
 * Standard_Transient. Both the constructor and DownCast take Media_Timer pointers, while the type
 * descriptor is fetched through the AIS_AnimationTimer entry of Module1. DownCast gives subclasses
 * registered for AIS_AnimationTimer the first chance to wrap a pointer and otherwise wraps it as
 * an AIS_AnimationTimer.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Wall-clock timer with functionality to pause it. Used for AIS animation.
    /// </summary>
    public unsafe class AIS_AnimationTimer : Standard_Transient
    {
        public AIS_AnimationTimer(global::Media_Timer* instance): base((global::Standard_Transient*)instance){}
        public AIS_AnimationTimer(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AIS_AnimationTimer_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AnimationTimer DownCast(global::Media_Timer* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AIS_AnimationTimer); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  // The pointer is passed boxed as an IntPtr so the call matches each subclass's
                  // IntPtr overload.
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AIS_AnimationTimer)managedObject;
              }
            }
            // This line is reached for any non-null pointer that no registered subclass claimed.
            return new AIS_AnimationTimer(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AnimationTimer DownCast(IntPtr val) {return DownCast((global::Media_Timer*)val.ToPointer());}
    }
}
