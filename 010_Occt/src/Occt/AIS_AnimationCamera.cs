/*
 * Managed wrapper for a native AIS_AnimationCamera that derives from the AIS_Animation wrapper, so
 * animation members such as StartPts, Duration and Clear are inherited rather than redeclared.
 * Only construction, the native type descriptor and downcasting are added. DownCast lets
 * registered subclasses of AIS_AnimationCamera claim the pointer before falling back to wrapping
 * it as a camera animation.
 */
using System;

namespace Occt
{
    /// <summary>
    /// Class for camera animation process.
    /// </summary>
    public unsafe class AIS_AnimationCamera : AIS_Animation
    {
        /// <summary>
        /// The typed pointer is upcast to AIS_Animation* so it can be passed up the base
        /// constructor chain.
        /// </summary>
        public AIS_AnimationCamera(global::AIS_AnimationCamera* instance): base((global::AIS_Animation*)instance){}
        public AIS_AnimationCamera(NativeHandles.NativeInit.InitMode init): base(init){}
        public static Standard_Type type_descriptor { get { return Module1._ToNET(Module1.AIS_AnimationCamera_get_type_descriptor()); } }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AnimationCamera DownCast(global::AIS_AnimationCamera* val)
        {
            if (val == null) {return null;}
            object managedObject;
            object[] args;
            Type instanceType = typeof(AIS_AnimationCamera); 
            if (Standard_Transient.classTree.subclassMap.ContainsKey(instanceType))
            {


              foreach(System.Type subclassType in Standard_Transient.classTree.subclassMap[instanceType])
              {
                  args = new object[] { new IntPtr(val) }; 
                  managedObject = subclassType.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | 
				    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, args); 
                  if (managedObject != null) 
                      return (AIS_AnimationCamera)managedObject;
              }
            }
            return new AIS_AnimationCamera(val);
        }
        /// <summary>
        /// Downcasting
        /// </summary>
        public static AIS_AnimationCamera DownCast(IntPtr val) {return DownCast((global::AIS_AnimationCamera*)val.ToPointer());}
    }
}
