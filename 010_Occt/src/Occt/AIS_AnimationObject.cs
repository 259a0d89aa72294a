/*
 * Wraps a native AIS_AnimationObject and inherits all AIS_Animation members from the managed base
 * wrapper. A native pointer is converted through DownCast: null stays null, and each subclass type
 * registered for AIS_AnimationObject is asked by reflection to wrap the pointer. The first
 * non-null answer is returned, and if there is none, a new AIS_AnimationObject wraps the pointer
 * directly.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Class for object animation process with linear interpolation.
    /// </summary>
    public unsafe class AIS_AnimationObject : AIS_Animation
    {
        public AIS_AnimationObject(global::AIS_AnimationObject* instance): base((global::AIS_Animation*)instance){}
        public AIS_AnimationObject(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AIS_AnimationObject_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AnimationObject DownCast(global::AIS_AnimationObject* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AIS_AnimationObject); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  // InvokeMember with InvokeMethod, Public and Static looks up a public static
                  // method named DownCast, so there is no target instance, hence the null binder
                  // and null target.
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AIS_AnimationObject)managedObject;
              }
            }
            return new AIS_AnimationObject(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AnimationObject DownCast(IntPtr val) {return DownCast((global::AIS_AnimationObject*)val.ToPointer());}
    }
}
